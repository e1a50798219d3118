internal partial class Module1{
	/// <summary>
	/// Shared GDI handles; after OnEndPaint, the tests expect both already deleted.
	/// </summary>
	public static System.IntPtr hDC;
	public static System.IntPtr hBitmap;
}
