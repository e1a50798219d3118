/*
 * A form whose OnEndPaint hides the window without closing it.
 */
using System.Windows.Forms;

internal class CastleMapInRetsudenViewerImplement : Form{
	public void OnEndPaint(){
		Hide();
	}
}
