/*
 * Static paint hooks for a dialog overlay. Initialize loads images from the assembly's resources
 * and creates the viewer. OnBeginPaint, OnUpdatePaint and OnEndPaint then share one Graphics and
 * the Module1 handles, so they must run in that order.
 */
using System.Windows.Forms;

public class CastleMapInRetsudenModForm : Form{
	private static CastleMapInRetsudenViewerImplement form;

	public static void Initialize(){
		var assembly = System.Reflection.Assembly.GetExecutingAssembly();
		// The base name comes from the assembly name; an assembly named X reads "X.ResourceRes".
		var resources = new System.Resources.ResourceManager(string.Format("{0}.ResourceRes",assembly.GetName().Name),assembly);
		imgDialogBackground = (System.Drawing.Image)resources.GetObject("DialogBackgroundImage");
		imgDialogForeground = (System.Drawing.Image)resources.GetObject("DialogBackgroundImage");
		form = new CastleMapInRetsudenViewerImplement();
	}

	private static System.Drawing.Bitmap bmp;
	private static System.Drawing.Image img;
	private static System.Drawing.Image imgDialogBackground;
	private static System.Drawing.Image imgDialogForeground;
	private static System.Drawing.Graphics g;

	public static void OnBeginPaint(System.IntPtr hWnd){
		Module1.hDC = Module1.CreateCompatibleDC(System.IntPtr.Zero);
		// 320 by 304 matches the size OnUpdatePaint draws.
		Module1.hBitmap = Module1.CreateCompatibleBitmap(Module1.hDC,320,304);
		g = System.Drawing.Graphics.FromHwnd(hWnd);
	}

	public static void OnUpdatePaint(int x,int y){
		// g is set only in OnBeginPaint. The image lands 148 pixels below y.
		g.DrawImage(imgDialogForeground,x,y+148,320,304);
	}

	public static unsafe void OnEndPaint(){
		// The viewer finishes before the Module1 handles are released.
		form.OnEndPaint();
		Module1.DeleteDC(Module1.hDC);
		Module1.DeleteObject((void*)Module1.hBitmap);
	}

	public static void Finish(){
		// OnEndPaint needs form, so Initialize must run again first.
		form = null;
	}
}
