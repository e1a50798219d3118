// Stand-in for Windows' gdi32, missing here: a table of bitmaps.
using System;
using System.Drawing;

internal partial class Module1{
	private static System.Collections.Hashtable objects = new System.Collections.Hashtable();
	private static int lastHandle;

	public static IntPtr CreateCompatibleDC(IntPtr hdc){
		// Gdi32 makes a memory device context; this stub stores a 1×1 bitmap.
		return CreateCompatibleBitmap(hdc,1,1);
	}

	public static IntPtr CreateCompatibleBitmap(IntPtr hdc,int cx,int cy){
		objects.Add(new IntPtr(++lastHandle),new Bitmap(cx,cy));
		return new IntPtr(lastHandle);
	}

	public static unsafe int DeleteDC(IntPtr hdc){
		return DeleteObject((void*)hdc);
	}

	public static unsafe int DeleteObject(void* ho){
		var bitmap = objects[(IntPtr)ho] as Bitmap;
		if(bitmap == null)return 0;
		bitmap.Dispose();
		objects.Remove((IntPtr)ho);
		return 1;
	}
}
