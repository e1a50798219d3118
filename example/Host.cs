// Stand-in for the game: it calls the plug-in on a window of its own.
using System.Windows.Forms;
using static CastleMapInRetsudenModForm;

class Host{
	static void Main(){
		Initialize();
		var window = new Form{Width = 400,Height = 520};
		window.Load += (s,e) => OnBeginPaint(window.Handle);
		window.Paint += (s,e) => OnUpdatePaint(20,0);
		window.FormClosed += (s,e) => {OnEndPaint();Finish();};
		Application.Run(window);
	}
}
