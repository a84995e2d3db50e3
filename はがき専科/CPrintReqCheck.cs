/*
 * Confirmation dialog whose buttons close it with OK, Yes or Cancel.
 */
using System.Xml.Serialization;
using System.Windows.Forms;


using DllPicture;
using DllShare;

namespace はがき専科
{
	public partial class CPrintReqCheck : Form
	{
		public CPrintReqCheck()
		{
			InitializeComponent();
		}
	}
}
