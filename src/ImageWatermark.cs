/*
 * Draws a text or picture watermark onto an image with System.Drawing. Each file-name overload
 * loads the image (and the mark) from disk and passes them to the matching Image overload,
 * disposing what it loaded. The Image overloads draw onto a new Bitmap copy, so the input image is
 * left unchanged and the caller owns the returned image. Empty text is the one case that returns
 * the input image itself.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace MyProject
{
  public class ImageWatermark
  {
    /// <summary>
    /// 创建文本水印图片
    /// </summary>
    /// <param name="fileName">底图文件名</param>
    /// <param name="markStr">水印文字</param>
    /// <param name="font">字体</param>
    /// <param name="color">颜色</param>
    /// <param name="opacity">不透明度,0.0~1.0</param>
    /// <param name="markAlign">对齐方式;</param>
    /// <returns>合成水印后的图像</returns>
    public static Image CreateWatermark(string fileName, string markStr, Font font, Color color, float opacity, ContentAlignment markAlign)
    {
      // The Image loaded from the file is disposed here, unless it is itself returned (empty
      // text), so the file is not left open.
      Image image = Image.FromFile(fileName);
      Image result = null;
      try
      {
        result = CreateWatermark(image, markStr, font, color, opacity, markAlign);
        return result;
      }
      finally
      {
        // On empty text the result is the loaded image itself, so it must not be disposed. If the
        // inner call throws, result stays null and the image is disposed.
        if (result != image)
          image.Dispose();
      }
    }
    /// <summary>
    /// 创建文本水印图片
    /// </summary>
    /// <param name="image">底图</param>
    /// <param name="markStr">水印文字</param>
    /// <param name="font">字体</param>
    /// <param name="color">字体色,非透明</param>
    /// <param name="opacity">不透明度,0.0~1.0</param>
    /// <param name="markAlign">对齐方式;如果字符过长，以省略号截断</param>
    /// <returns>合成水印后的图像</returns>
    public static Image CreateWatermark(Image image, string markStr, Font font, Color color, float opacity, ContentAlignment markAlign)
    {
      if (image == null)
        throw new ArgumentNullException("iamge");
      // A missing font falls back to a fixed 12-point bold font, disposed after drawing. Charset
      // 134 is passed as the GDI charset byte.
      Font ownFont = null;
      if (font == null)
        font = ownFont = new Font("宋体", 12, FontStyle.Bold, GraphicsUnit.Point, 134); //不引用任何UI组件

      // Null or empty text returns the same instance rather than a copy, so callers cannot assume
      // the result is a new object.
      if (string.IsNullOrEmpty(markStr))
        return image;

      // The layout rectangle is the whole image, so text is aligned against the image edges with
      // no margin.
      Rectangle imageRect = new Rectangle(Point.Empty, image.Size);

      StringFormat strFmt = new StringFormat();
      // Text too long for the image rectangle is cut and ends in an ellipsis instead of running
      // past the edge.
      strFmt.Trimming = StringTrimming.EllipsisCharacter;
      // Any value outside the nine cases keeps the StringFormat defaults, which are Near and Near
      // (top-left).
      switch (markAlign)
      {
        case ContentAlignment.TopLeft:
          strFmt.Alignment = StringAlignment.Near;
          strFmt.LineAlignment = StringAlignment.Near;
          break;
        case ContentAlignment.TopCenter:
          strFmt.Alignment = StringAlignment.Center;
          strFmt.LineAlignment = StringAlignment.Near;
          break;
        case ContentAlignment.TopRight:
          strFmt.Alignment = StringAlignment.Far;
          strFmt.LineAlignment = StringAlignment.Near;
          break;
        case ContentAlignment.MiddleLeft:
          strFmt.Alignment = StringAlignment.Near;
          strFmt.LineAlignment = StringAlignment.Center;
          break;
        case ContentAlignment.MiddleCenter:
          strFmt.Alignment = StringAlignment.Center;
          strFmt.LineAlignment = StringAlignment.Center;
          break;
        case ContentAlignment.MiddleRight:
          strFmt.Alignment = StringAlignment.Far;
          strFmt.LineAlignment = StringAlignment.Center;
          break;
        case ContentAlignment.BottomLeft:
          strFmt.Alignment = StringAlignment.Near;
          strFmt.LineAlignment = StringAlignment.Far;
          break;
        case ContentAlignment.BottomCenter:
          strFmt.Alignment = StringAlignment.Center;
          strFmt.LineAlignment = StringAlignment.Far;
          break;
        case ContentAlignment.BottomRight:
          strFmt.Alignment = StringAlignment.Far;
          strFmt.LineAlignment = StringAlignment.Far;
          break;
      }

      // Drawing goes onto a copy so the input stays untouched. Graphics.FromImage also throws on
      // indexed-pixel images, which this copy avoids.
      Bitmap bmp = new Bitmap(image);
      // Opacity is scaled to an alpha byte and truncated: 0.5 gives 127, and 1.0 gives 255. A
      // value outside 0 to 1 gives an alpha outside 0 to 255, and Color.FromArgb throws.
      color = Color.FromArgb((int)(255 * opacity), color);//与不透明度组合形成Alpha值

      Graphics g = Graphics.FromImage(bmp); //从一个继承自Image的对象中创建Graphics对象
      try
      {
        // Anti-aliasing smooths the glyph edges, which matters most when the text is partly
        // transparent.
        g.TextRenderingHint = TextRenderingHint.AntiAlias;
        using (Brush brush = new SolidBrush(color))
        {
          g.DrawString(markStr, font, brush, imageRect, strFmt);
        }
        g.Flush();
      }
      finally
      {
        // Disposing in finally releases the GDI+ handles even when DrawString throws.
        g.Dispose();
        strFmt.Dispose();
        if (ownFont != null)
          ownFont.Dispose();
      }

      return bmp;
    }
    /// <summary>
    /// 创建图片水印图片
    /// </summary>
    /// <param name="fileName">底图文件名</param>
    /// <param name="markFileName">水印图片</param>
    /// <param name="markSize">水印图片尺寸</param>
    /// <param name="markAlign">对齐方式</param>
    /// <returns>合成水印后的图像</returns>
    public static Image CreateWatermark(string fileName, string markFileName, Size markSize, float opacity, ContentAlignment markAlign)
    {
      // Both images loaded here are disposed once the watermark is drawn on a copy, so neither
      // file stays open.
      using (Image image = Image.FromFile(fileName))
      using (Image markImage = Image.FromFile(markFileName))
        return CreateWatermark(image, markImage, markSize, opacity, markAlign);
    }
    /// <summary>
    /// 创建图片水印图片
    /// </summary>
    /// <param name="markSize">
    /// 水印图片尺寸；
    /// 为Empty时使用水印图片的原始尺寸。
    /// </param>
    /// <param name="opacity">不透明度,0.0~1.0</param>
    /// <param name="markAlign">对齐方式</param>
    /// <returns>合成水印后的图像</returns>
    public static Image CreateWatermark(Image image, Image markImage, Size markSize, float opacity, ContentAlignment markAlign)
    {
      if (image == null)
        throw new ArgumentNullException("iamge");
      if (markImage == null)
        throw new ArgumentNullException("maskImage");

      // Size.Empty (0×0) means draw the mark at its own pixel size, with no scaling.
      if (markSize == Size.Empty)
        markSize = markImage.Size;

      int width = image.Width;
      int height = image.Height;

      Rectangle markRect = new Rectangle(Point.Empty, markSize);

      // Positions keep a 2-pixel margin from the edges they touch; centered axes use half the free
      // space. For an 800-wide image and a 100-wide mark, TopRight gives X = 800 - 100 - 2 = 698
      // and TopCenter gives X = (800 - 100) / 2 = 350. Any other alignment value leaves the mark
      // at (0,0).
      switch (markAlign)
      {
        case ContentAlignment.TopLeft:
          markRect.X = 2;
          markRect.Y = 2;
          break;
        case ContentAlignment.TopCenter:
          markRect.X = (width - markSize.Width) / 2;
          markRect.Y = 2;
          break;
        case ContentAlignment.TopRight:
          markRect.X = width - markSize.Width - 2;
          markRect.Y = 2;
          break;
        case ContentAlignment.MiddleLeft:
          markRect.X = 2;
          markRect.Y = (height - markSize.Height) / 2;
          break;
        case ContentAlignment.MiddleCenter:
          markRect.X = (width - markSize.Width) / 2;
          markRect.Y = (height - markSize.Height) / 2;
          break;
        case ContentAlignment.MiddleRight:
          markRect.X = (width - markSize.Width - 2);
          markRect.Y = (height - markSize.Height) / 2;
          break;
        case ContentAlignment.BottomLeft:
          markRect.X = 2;
          markRect.Y = (height - markSize.Height - 2);
          break;
        case ContentAlignment.BottomCenter:
          markRect.X = (width - markSize.Width) / 2;
          markRect.Y = (height - markSize.Height - 2);
          break;
        case ContentAlignment.BottomRight:
          markRect.X = (width - markSize.Width - 2);
          markRect.Y = (height - markSize.Height - 2);
          break;
      }

      Bitmap bmp = new Bitmap(image);

      //水印色作透明处理
      ImageAttributes ia = new ImageAttributes();
      try
      {
        ColorMap cm = new ColorMap();
        // The remap table replaces every pixel of exactly (0,255,0) in the mark with fully
        // transparent black, so that green acts as a color key.
        cm.OldColor = Color.FromArgb(0, 255, 0);    //(0,255,0)绿色，作为水印色
        cm.NewColor = Color.FromArgb(0, 0, 0, 0);    //(0,0,0,0)背景透明
        ColorMap[] cms = { cm };
        ia.SetRemapTable(cms, ColorAdjustType.Bitmap);

        // This is an identity matrix except the alpha-scale entry, so color is unchanged and each
        // pixel's alpha is multiplied by opacity. An opaque mark pixel drawn at opacity 0.5 ends
        // up with alpha 127.5.
        float[][] colorMatrixElements ={ 
                new float[]{1.0f,  0.0f,  0.0f,  0.0f, 0.0f},
                new float[]{0.0f,  1.0f,  0.0f,  0.0f, 0.0f},
                new float[]{0.0f,  0.0f,  1.0f,  0.0f, 0.0f},
                new float[]{0.0f,  0.0f,  0.0f,  opacity, 0.0f},
                new float[]{0.0f,  0.0f,  0.0f,  0.0f, 1.0f}};
        ColorMatrix colorMatrix = new ColorMatrix(colorMatrixElements);
        // Both the remap and the matrix apply only to bitmap drawing. They take effect during the
        // DrawImage call that passes ia.
        ia.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);


        using (Graphics graphics = Graphics.FromImage(bmp))
        {
          // Bicubic interpolation is used when markSize differs from the mark's own size and the
          // mark is scaled into markRect.
          graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

          // The mark is copied so that MakeTransparent changes the copy, not the caller's
          // markImage.
          using (Bitmap msk = new Bitmap(markImage))
          {
            // The copy's bottom-left pixel color is made transparent, in addition to the green
            // color key.
            msk.MakeTransparent(msk.GetPixel(0, msk.Height - 1));
            // The source rectangle is the whole mark, scaled into markRect. The copy has the same
            // size as markImage, so using markImage's dimensions covers all of it.
            graphics.DrawImage(msk, markRect, 0, 0, markImage.Width, markImage.Height, GraphicsUnit.Pixel, ia);
          }
          graphics.Flush();
        }

      }
      finally
      {
        // Disposed in finally so the ImageAttributes handle is released even if drawing throws.
        ia.Dispose();
      }

      return bmp;
    }
  }
}
