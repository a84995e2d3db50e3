/*
 * Holds the back-side design as an ordered list of items on a canvas of ViewSize units, and draws
 * it scaled and centred in the control. Clicks select or place items, drags move them and the
 * wheel zooms the selected one. Changes go through Review, which repaints and sends ReviewReq and
 * ReviewMenuReq to the IMultiPicture given to Init, so Init must run before anything that calls
 * Review. A file is read in two steps: PreOpenFile then GetViewSize, before OpenFile loads colour
 * and items in the format CSave writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DllPicture
{
	/// <summary>
	/// 裏面のデザイン画面。ViewSize（1/100 インチ、はがき 394×583）のキャンバスを枠いっぱいに縮尺して描き、
	/// 画像とテキストを置いて、マウスで選択・移動、ホイールで拡大・縮小する。
	/// </summary>
	public class CMultiPicture : PictureBox, IMessageFilter
	{
		/// <summary>
		/// Static, so every instance and CSave share one canvas size.
		/// </summary>
		public static Size ViewSize = new Size( 394, 583 );

		/// <summary>
		/// List order is stacking order: DrawDesign paints from first to last and OnMouseDown picks
		/// the last item under the pointer, so later items lie on top.
		/// </summary>
		internal List< CItem > Items = new List< CItem >();
		internal CItem Selected;
		internal Color BackGround { get; set; } = Color.White;
		private IMultiPicture Req;
		private bool StringPaintMode;
		private XElement OpenData;
		private Size DragOffset;

		public CMultiPicture( IContainer Container )
		{
			Container.Add( this );
			Application.AddMessageFilter( this );
		}

		protected override void Dispose( bool disposing )
		{
			Application.RemoveMessageFilter( this );
			base.Dispose( disposing );
		}

		/// <summary>
		/// ホイールはフォーカスのあるコントロールに届く（Mono ではフォーカスが無いとどこにも届かない）ので、
		/// キャンバスの上で回したものはここで 1 回だけ受けて、ほかへは渡さない。
		/// </summary>
		public bool PreFilterMessage( ref Message m )
		{
			if( m.Msg != 0x020A || !Visible || !ClientRectangle.Contains( PointToClient( Cursor.Position ) ) ) return false;	// WM_MOUSEWHEEL
			// The wheel delta is the high word of WParam taken as signed, so one notch down gives
			// -120.
			PB_MainPicture_MouseWheel( this, new MouseEventArgs( MouseButtons.None, 0, 0, 0, (short)( (long)m.WParam >> 16 ) ) );
			return true;
		}

		public void Init( IMultiPicture Parent, Size Size, int Win32Color )
		{
			Req = Parent;
			ViewSize = Size;
			BackGround = ColorTranslator.FromWin32( Win32Color );
			Review();
		}

		public void PreOpenFile( string FileName )
		{
			OpenData = XElement.Load( FileName );
		}

		public Size GetViewSize()
		{
			// Reads the size from the file loaded by PreOpenFile, which must be called first.
			return new Size( (int)OpenData.Attribute( "Width" ), (int)OpenData.Attribute( "Height" ) );
		}

		public void OpenFile( string FileName )
		{
			XElement X = XElement.Load( FileName );
			BackGround = Color.FromArgb( (int)X.Attribute( "BackColor" ) );
			// Replaces all items, keeping file order and so stacking order; the canvas size isn't
			// read here.
			Items = X.Elements().Select( CItem.FromXml ).ToList();
			Selected = null;
			Review();
		}

		public void AddPicture()
		{
			using( var Dlg = new OpenFileDialog() )
			{
				Dlg.Filter = "画像ファイル|*.bmp;*.jpg;*.jpeg;*.png;*.gif;*.tif;*.tiff";
				if( Dlg.ShowDialog() == DialogResult.OK )
				{
					AddFile( Dlg.FileName );
					Review();
				}
			}
		}

		/// <summary>
		/// 画像をキャンバスの中央に置く。キャンバスより大きければ収まるように縮める。
		/// </summary>
		public void AddFile( string FileName )
		{
			Image Image;
			using( Image F = Image.FromFile( FileName ) )
			{
				// Copying into a new Bitmap lets the image read from the file be disposed, which
				// frees the file.
				Image = new Bitmap( F );
			}
			// Never above 1, so small images keep their size. A 120×80 image on a 394×583 canvas
			// gives min(1, 3.28, 7.29) = 1, a size of 120×80 and a location of (137, 251).
			float Rate = Math.Min( 1f, Math.Min( (float)ViewSize.Width / Image.Width, (float)ViewSize.Height / Image.Height ) );
			var Size = new Size( (int)( Image.Width * Rate ), (int)( Image.Height * Rate ) );
			Selected = new CPicture( Image, Size ) { Location = new Point( ( ViewSize.Width - Size.Width ) / 2, ( ViewSize.Height - Size.Height ) / 2 ) };
			Items.Add( Selected );
		}

		public bool GetStringPaintMode()
		{
			return StringPaintMode;
		}

		public void SetStringPaintMode( bool Mode )
		{
			StringPaintMode = Mode;
			Req.ReviewMenuReq();
		}

		public void BackColorSet()
		{
			using( var Dlg = new ColorDialog() )
			{
				Dlg.Color = BackGround;
				if( Dlg.ShowDialog() == DialogResult.OK )
				{
					BackGround = Dlg.Color;
					Review();
				}
			}
		}

		public void Review()
		{
			Invalidate();
			Req.ReviewReq();
			Req.ReviewMenuReq();
		}

		/// <summary>
		/// 向きを変える。はみ出す部品はキャンバスの中へ戻す。
		/// </summary>
		public void ViewSizeChange( Size Size )
		{
			ViewSize = Size;
			foreach( CItem Item in Items )
			{
				Size S = Item.GetSize();
				// Min pulls the item back inside the new edge, then Max pins anything larger than
				// the canvas at 0. An item 30 high at Y 500 moves to Y 364 when the height becomes
				// 394.
				Item.Location = new Point( Math.Max( 0, Math.Min( Item.Location.X, Size.Width - S.Width ) ), Math.Max( 0, Math.Min( Item.Location.Y, Size.Height - S.Height ) ) );
			}
			Review();
		}

		public void PB_MainPicture_MouseWheel( object sender, MouseEventArgs e )
		{
			if( Selected == null ) return;
			// Each notch scales by 1.1 up or by 1/1.1 down, so one notch up on 120×80 gives
			// 132×88.
			Selected.Zoom( e.Delta > 0 ? 1.1f : 1 / 1.1f );
			Review();
		}

		/// <summary>
		/// 背景と部品を ViewSize の座標で描く（画面と印刷の両方）。
		/// </summary>
		public void DrawDesign( Graphics G )
		{
			// Saving and restoring the state keeps the clip from lasting into the caller's
			// drawing.
			GraphicsState State = G.Save();
			var Rect = new Rectangle( Point.Empty, ViewSize );
			using( var B = new SolidBrush( BackGround ) )
			{
				G.FillRectangle( B, Rect );
			}
			G.SetClip( Rect );
			foreach( CItem Item in Items )
			{
				Item.Draw( G );
			}
			G.Restore( State );
		}

		private float ViewRate()
		{
			// The largest scale that fits both sides: a 788×583 client with a 394×583 canvas gives
			// min(2, 1) = 1.
			return Math.Min( (float)ClientSize.Width / ViewSize.Width, (float)ClientSize.Height / ViewSize.Height );
		}

		private PointF ViewOrigin()
		{
			float Rate = ViewRate();
			return new PointF( ( ClientSize.Width - ViewSize.Width * Rate ) / 2, ( ClientSize.Height - ViewSize.Height * Rate ) / 2 );
		}

		private Point ToView( Point P )
		{
			PointF O = ViewOrigin();
			float Rate = ViewRate();
			// Inverse of the transform set in OnPaint: with Rate 1 and origin (197, 0), the client
			// point (260, 50) becomes (63, 50).
			return new Point( (int)( ( P.X - O.X ) / Rate ), (int)( ( P.Y - O.Y ) / Rate ) );
		}

		protected override void OnPaint( PaintEventArgs e )
		{
			base.OnPaint( e );
			PointF O = ViewOrigin();
			float Rate = ViewRate();
			e.Graphics.TranslateTransform( O.X, O.Y );
			e.Graphics.ScaleTransform( Rate, Rate );
			DrawDesign( e.Graphics );
			if( Selected != null )
			{
				// A width of 1/Rate comes out as one device pixel after the ScaleTransform.
				using( var P = new Pen( Color.Red, 1 / Rate ) { DashStyle = DashStyle.Dash } )
				{
					e.Graphics.DrawRectangle( P, Selected.Bounds );
				}
			}
		}

		/// <summary>
		/// テキスト追加モードならクリックした所に CText.UserFont でテキストを置く。そうでなければ一番上の部品を選ぶ。
		/// </summary>
		protected override void OnMouseDown( MouseEventArgs e )
		{
			base.OnMouseDown( e );
			if( e.Button != MouseButtons.Left ) return;
			Point P = ToView( e.Location );
			if( StringPaintMode )
			{
				Selected = new CText( "テキスト", P );
				Items.Add( Selected );
				StringPaintMode = false;
			}
			else
			{
				// A click on empty canvas gives null and so clears the selection. DragOffset keeps
				// the grab point under the pointer while dragging.
				Selected = Items.LastOrDefault( Item => Item.Bounds.Contains( P ) );
				if( Selected != null ) DragOffset = new Size( P.X - Selected.Location.X, P.Y - Selected.Location.Y );
			}
			Review();
		}

		protected override void OnMouseMove( MouseEventArgs e )
		{
			base.OnMouseMove( e );
			if( e.Button != MouseButtons.Left || Selected == null ) return;
			Selected.Location = ToView( e.Location ) - DragOffset;
			Invalidate();
		}
	}
}
