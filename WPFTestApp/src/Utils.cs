/*
 * Renders a WPF element at its current on-screen size into a 96-DPI bitmap, then writes that
 * bitmap to a file as a single-frame PNG.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

public class Utils {
    public static void saveAsImage(FrameworkElement oTarget, string sFileName) {
        Double dpiX = 96;
        Double dpiY = 96;

        // Casting truncates, so an element 100.7 units wide gives a 100-pixel-wide bitmap.
        int i_height = (int) (oTarget.ActualHeight);
        int i_width = (int) (oTarget.ActualWidth);

        RenderTargetBitmap oRenderer = new RenderTargetBitmap(
          i_width, i_height, dpiX, dpiY, PixelFormats.Pbgra32);
        oRenderer.Render(oTarget);

        PngBitmapEncoder oPngEnc = new PngBitmapEncoder();
        oPngEnc.Frames.Add(BitmapFrame.Create(oRenderer));

        using (System.IO.Stream oStream = System.IO.File.Create(sFileName)) {
            oPngEnc.Save(oStream);
        }
    }
}
