/*
 * Checks the plug-in's lifecycle: Finish drops the viewer until Initialize runs again, and
 * painting fills a region whose edges are probed by pixel colour before OnEndPaint frees the GDI
 * handles.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static CastleMapInRetsudenModForm;

public class Tests{
	[Fact]
	public void FinishDropsTheViewerUntilInitializeRunsAgain(){
		Initialize();
		Finish();
		Assert.Throws<System.NullReferenceException>(OnEndPaint);
		Initialize();
		OnEndPaint();
	}

	[Fact]
	public unsafe void PaintingDrawsBelowYThenOnEndPaintDeletesDcAndBitmap(){
		Initialize();
		var window = new Form{BackColor = Color.Black,ClientSize = new Size(400,520)};
		window.Show();
		OnBeginPaint(window.Handle);
		OnUpdatePaint(20,10);
		var shot = new Bitmap(400,520);
		Graphics.FromImage(shot).CopyFromScreen(window.PointToScreen(Point.Empty),Point.Empty,shot.Size);
		Assert.Equal(255,shot.GetPixel(20,158).R);
		Assert.Equal(0,shot.GetPixel(20,157).R);
		Assert.Equal(255,shot.GetPixel(339,461).R);
		Assert.Equal(0,shot.GetPixel(340,462).R);
		OnEndPaint();
		// Both deletes return 0 because the stub's table no longer holds those handles.
		Assert.Equal(0,Module1.DeleteDC(Module1.hDC));
		Assert.Equal(0,Module1.DeleteObject((void*)Module1.hBitmap));
	}
}
