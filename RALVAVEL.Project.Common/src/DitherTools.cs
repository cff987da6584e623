using System.Linq;
using System.Windows.Media.Imaging;

namespace RALVAVEL.Project.Common
{
  public class DitherTools
  {
    /// <summary>
    /// Takes a pixel color and dithers it using the defined DitherMethod. There is not error diffusion
    /// </summary>
    public static RasterTools.NativeColor Dither(DitherMethod method, float r, float g, float b, int x, int y)
    {
      int x2, y2, s;

      // The map is tiled across the image. With a 4x4 map, pixel (5,6) gives x2=1, y2=2 and
      // s=2*4+1=9.
      x2 = x % method.Width;
      y2 = y % method.Height;
      s = y2 * method.Width + x2;

      float m = ((float)method.DitherMap[s] / method.Max);

      // 7 and 3 are one less than the step sizes left by the masks below (8 for 5-bit red and
      // blue, 4 for 6-bit green). So a full threshold can push a value up by at most one step.
      float rr = (float)r + ((float)7.0 * m);
      float gg = (float)g + ((float)3.0 * m);
      float bb = (float)b + ((float)7.0 * m);

      // Clamping before the cast keeps the int within byte range. Without it 250+7 would wrap
      // after masking.
      if (rr > 255.0)
        rr = 255.0f;

      if (gg > 255.0)
        gg = 255.0f;

      if (bb > 255.0)
        bb = 255.0f;

      RasterTools.NativeColor result = new RasterTools.NativeColor();
      // 0xF8 keeps the top 5 bits and 0xFC the top 6, e.g. 203 becomes 200 for red and 200 for
      // green.
      result.R = (byte)((int)rr & 0xF8);
      result.G = (byte)((int)gg & 0xFC);
      result.B = (byte)((int)bb & 0xF8);
      result.A = 255;

      return result;
    }

    /// <summary>
    /// Dithers a color using the 4x4 Ordered Dither
    /// </summary>
    public static RasterTools.NativeColor Dither4(float r, float g, float b, int x, int y)
    {
      return Dither(DitherMethods.Ordered4x4, r, g, b, x, y);
    }

    /// <summary>
    /// Takes the error at a given point and distributes it throughout the data using the error diffusion method and
    /// the specifed x and y
    /// </summary>
    public static void ErrorDefuse(float error, float[,] Data, ErrorDiffuseMethod errorDiffuser, int x, int y)
    {
      //No point in doing anything if the error is zero.
      if (error == 0.0)
        return;

      int x2, y2, o, p;
      float d, s;
      int bx = Data.GetLength(0);
      int by = Data.GetLength(1);
      int h = errorDiffuser.Rows;
      int w = errorDiffuser.Columns;
      int halfColumns = w / 2;

      for (x2 = 0; x2 < w; x2++)
      {
        for (y2 = 0; y2 < h; y2++)
        {
          // o runs from x-w/2 to x+w/2 and p from y down through the kernel rows. Only targets
          // that pass the bounds test are touched.
          o = x - halfColumns + x2;
          p = y + y2;
          if (o >= 0 && p >= 0 && o < bx && p < by)
          {
            d = 0;

            s = errorDiffuser.ErrorMap[y2, x2];

            d += s;

            d *= errorDiffuser.Factor;

            var dataerror = (float)error * d;

            Data[o, p] += dataerror;
            // Each channel value is kept within 0..255 so later Dither calls see valid input.
            if (Data[o, p] > 255.0)
              Data[o, p] = 255.0f;

            if (Data[o, p] < 0.0)
              Data[o, p] = 0.0f;
          }
        }
      }
    }

    /// <summary>
    /// Dithers a BitmapSource using the defined DitherMethod and ErrorDiffusionMethod
    /// </summary>
    public static BitmapSource Dither(BitmapSource b, DitherMethod dither, ErrorDiffuseMethod errorDiffuser)
    {
      // Planes are indexed [x, y], so GetLength(0) is the width in ErrorDefuse.
      float[,] rData = new float[b.PixelWidth, b.PixelHeight];
      float[,] gData = new float[b.PixelWidth, b.PixelHeight];
      float[,] bData = new float[b.PixelWidth, b.PixelHeight];

      RasterTools.NativeColor[] pixels;
      pixels = RasterTools.GetNativePixels(b);

      int x, y, o;
      for (x = 0; x < b.PixelWidth; x++)
      {
        for (y = 0; y < b.PixelHeight; y++)
        {
          // The pixel array is row-major, while the planes are column-major.
          o = y * b.PixelWidth + x;
          rData[x, y] = pixels[o].R;
          gData[x, y] = pixels[o].G;
          bData[x, y] = pixels[o].B;
        }
      }

      int rx, ry, rs;
      RasterTools.NativeColor rp;
      float er, eg, eb;
      // Row by row, left to right, so each kernel sends its error only to pixels not yet done.
      for (ry = 0; ry < b.PixelHeight; ry++)
      {
        for (rx = 0; rx < b.PixelWidth; rx++)
        {
          rs = ry * b.PixelWidth + rx;
          rp = Dither(dither, rData[rx, ry], gData[rx, ry], bData[rx, ry], rx, ry);

          // The error is what the quantized value lost, so it is taken after Dither and before the
          // next pixel reads the plane.
          er = rData[rx, ry] - rp.R;
          ErrorDefuse(er, rData, errorDiffuser, rx, ry);

          eg = gData[rx, ry] - rp.G;
          ErrorDefuse(eg, gData, errorDiffuser, rx, ry);

          eb = bData[rx, ry] - rp.B;
          ErrorDefuse(eb, bData, errorDiffuser, rx, ry);

          pixels[rs] = rp;
        }
      }

      uint[] packedPixels = RasterTools.NativePixelsToUints(pixels);
      // Alpha is always 255, so premultiplied Pbgra32 equals the straight colour. The stride is 4
      // bytes per pixel.
      return BitmapSource.Create(
          b.PixelWidth, b.PixelHeight,
          96.0d, 96.0d,
          System.Windows.Media.PixelFormats.Pbgra32,
          null, packedPixels, b.PixelWidth * 4);
    }

    /// <summary>
    /// Ordered 4x4 with Floyd Steinberg Error Diffusion
    /// </summary>
    public static BitmapSource Ordered4x4ErrorDiff(BitmapSource b)
    {
      return Dither(b, DitherMethods.Ordered4x4, ErrorDiffusionMethods.FLoydSteinberg);
    }
  }
}
