/*
 * Base for canvas items. Each item keeps a Location in canvas units and supplies its own size,
 * drawing, zoom and XML form. FromXml rebuilds the right subclass from an element made by NewXml
 * plus that subclass's own attributes.
 */
using System.Drawing;
using System.Xml.Linq;

namespace DllPicture
{
	/// <summary>
	/// 裏面に置く部品（画像・テキスト）。位置と大きさは ViewSize の座標で持つ。
	/// </summary>
	public abstract class CItem
	{
		internal Point Location;

		internal abstract Size GetSize();
		internal abstract void Draw( Graphics G );
		/// <summary>
		/// ホイールでの拡大・縮小（Rate 倍）
		/// </summary>
		internal abstract void Zoom( float Rate );
		internal abstract XElement ToXml();

		internal Rectangle Bounds
		{
			get { return new Rectangle( Location, GetSize() ); }
		}

		internal static CItem FromXml( XElement X )
		{
			CItem Item = ( X.Name == "Text" ) ? (CItem)new CText( X ) : new CPicture( X );
			// The subclass constructors don't read X and Y, so Location is set here.
			Item.Location = new Point( (int)X.Attribute( "X" ), (int)X.Attribute( "Y" ) );
			return Item;
		}

		internal XElement NewXml( string Name )
		{
			return new XElement( Name, new XAttribute( "X", Location.X ), new XAttribute( "Y", Location.Y ) );
		}
	}
}
