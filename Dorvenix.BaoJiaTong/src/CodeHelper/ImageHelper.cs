/*
 * Loads image files with System.Drawing, scales them to fit a bounding box, stamps a caption strip
 * under wider images, and centers rectangles. NewSize is the shared sizing rule:
 * GenHighQulityThumbnail and GetThumbnail both ask it for the target size, then redraw the whole
 * source onto a new bitmap with high-quality bicubic settings. GenHighQulityThumbnail and
 * AddWarterMark save through the encoder whose description is "JPEG" at quality 100. They fall
 * back to the source's own raw format when no such encoder is found.
 */
using System;
using System.Drawing;   


namespace Dorvenix.BaoJiaTong.CodeHelper
{
	/// <summary>
	/// Holds no state; the empty constructor exists only so that AddWarterMark, the one instance
	/// method, can be called.
	/// </summary>
	public class ImageHelper
	{
		public ImageHelper()
		{

		}

		/// <summary>
		/// Reads ImageFileName, writes a copy scaled to fit nMaxWidth by nMaxHeight to
		/// ThumbNailName, and returns true once the save completes; load or save errors are thrown
		/// to the caller rather than reported through the return value.
		/// </summary>
		public static bool GenHighQulityThumbnail(string ImageFileName, string ThumbNailName, int nMaxWidth, int nMaxHeight)
		{

			Image original   =  Image.FromFile(ImageFileName);
            // Captured while the source is open so the save fallback below can reuse the source's
            // format.
            System.Drawing.Imaging.ImageFormat thisFormat = original.RawFormat;
            // For example, an 800x600 source with a 200x200 box gives 200x150; a source already
            // smaller than the box keeps its size.
            Size szNewSize = NewSize(nMaxWidth, nMaxHeight, original.Width, original.Height);
            Bitmap image = new Bitmap(szNewSize.Width, szNewSize.Height);

            Graphics ig = Graphics.FromImage(image);
            ig.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            //设置高质量,低速度呈现平滑程度
            ig.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            //设置高质量插值法
            ig.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            //在指定位置并且按指定大小绘制原图片的指定部分
            ig.DrawImage(original, new Rectangle(0, 0, szNewSize.Width, szNewSize.Height),0, 0, original.Width, original.Height, GraphicsUnit.Pixel);
            // The Graphics must be released before the bitmap is saved, so that every drawing call
            // has finished.
            ig.Dispose();

            System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters();
            System.Drawing.Imaging.EncoderParameter myEncoderParameter = new System.Drawing.Imaging.EncoderParameter(
            System.Drawing.Imaging.Encoder.Quality, new long[] { 100 });
            // The parameterless EncoderParameters constructor allocates exactly one slot, which
            // holds the quality setting.
            myEncoderParameters.Param[0] = myEncoderParameter;
            System.Drawing.Imaging.ImageCodecInfo[] encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();

            System.Drawing.Imaging.ImageCodecInfo myEncInfo = null;
            for (int j = 0; j < encoders.Length; j++)
            {
                // The match is an exact comparison on the codec's description text, so the first
                // encoder described as "JPEG" wins.
                if (encoders[j].FormatDescription.Equals("JPEG"))
                {
                    myEncInfo = encoders[j];
                    break;
                }
            }

            // When the JPEG encoder is found, the bytes are JPEG whatever extension ThumbNailName
            // carries, e.g. a .png name still receives JPEG data.
            if (myEncInfo != null)
                image.Save(ThumbNailName, myEncInfo, myEncoderParameters);
            else
                image.Save(ThumbNailName, thisFormat);

            original.Dispose();

            image.Dispose();

            return true;
		}

        /// <summary>
        /// 获取图片缩略图
        /// </summary>
        /// <param name="sFilePath"></param>
        /// <param name="szMax"></param>
        /// <returns></returns>
        public static Image GetThumbnail(string sFilePath, Size szMax)
        {

            // Same scaling as GenHighQulityThumbnail, but the result stays in memory; the caller
            // owns the returned bitmap and must dispose it.
            Image original = Image.FromFile(sFilePath);
            System.Drawing.Imaging.ImageFormat thisFormat = original.RawFormat;
            Size szNewSize = NewSize(szMax.Width, szMax.Height, original.Width, original.Height);
            Bitmap image = new Bitmap(szNewSize.Width, szNewSize.Height);

            Graphics ig = Graphics.FromImage(image);

            ig.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            //设置高质量,低速度呈现平滑程度
            ig.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            //设置高质量插值法
            ig.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            //在指定位置并且按指定大小绘制原图片的指定部分
            ig.DrawImage(original, new Rectangle(0, 0, szNewSize.Width, szNewSize.Height), 0, 0, original.Width, original.Height, GraphicsUnit.Pixel);
            ig.Dispose();

            // Safe to release here because the pixels were already drawn into the separate bitmap
            // that is returned.
            original.Dispose();

            return image;
        }


        /// <summary>
        /// 在图片上加水印
        /// </summary>
        /// <param name="WarterMarkImgPath">原图片文件</param>
        /// <param name="Text">要显示的文字,多个文字之间以全角分号隔开</param>
        public bool AddWarterMark(string WarterMarkImgPath, string Text)
        {
            // Comparison is case-insensitive in effect, since the extension is upper-cased and
            // then lower-cased; GIF files are skipped and reported as success.
            string ext = System.IO.Path.GetExtension(WarterMarkImgPath).ToUpper();
            if (ext.ToLower() == ".gif")
            {
                return true;
            }

            Image original = Image.FromFile(WarterMarkImgPath); // 原图文件

            System.Drawing.Imaging.ImageFormat thisFormat = original.RawFormat;
            Size szOld = new Size(original.Width, original.Height);

            Bitmap image = null;
            // Only images wider than 200 pixels get a 15-pixel band below them for the text, e.g.
            // 640x480 becomes 640x495.
            if (szOld.Width > 200)
            {//原图尺寸大于200像素,显示文字
                image = new Bitmap(szOld.Width, szOld.Height + 15); //缩略图文件                
            }
            else
            {
                // Narrow images get no caption and are only re-encoded at their original size.
                image = new Bitmap(szOld.Width, szOld.Height); //缩略图文件
            }

            

            Graphics ig = Graphics.FromImage(image);

            ig.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            //设置高质量,低速度呈现平滑程度
            ig.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            //插值算法的质量
            ig.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            //在指定位置并且按指定大小绘制原图片的指定部分
            ig.DrawImage(original, new Rectangle(0, 0, szOld.Width, szOld.Height), 0, 0, original.Width, original.Height, GraphicsUnit.Pixel);

            if (szOld.Width > 200)
            {//原图尺寸大于200像素,显示文字
                // The band starts at the old bottom edge, is filled black, and the text is drawn
                // in white from its top-left corner.
                RectangleF tmpRectF = new RectangleF(0, szOld.Height, szOld.Width, 15);
                ig.FillRectangle(Brushes.Black, tmpRectF);
                //暂时加载文字水印                            
                Font font = new Font("宋体", 10);
                Brush brush = new SolidBrush(Color.White);
                ig.DrawString(Text, font, brush, 0, szOld.Height);
                font.Dispose();
                brush.Dispose();
            }

            ig.Dispose();

            System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters();
            System.Drawing.Imaging.EncoderParameter myEncoderParameter = new System.Drawing.Imaging.EncoderParameter(
            System.Drawing.Imaging.Encoder.Quality, new long[] { 100 });
            myEncoderParameters.Param[0] = myEncoderParameter;
            System.Drawing.Imaging.ImageCodecInfo[] encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();

            System.Drawing.Imaging.ImageCodecInfo myEncInfo = null;
            for (int j = 0; j < encoders.Length; j++)
            {
                if (encoders[j].FormatDescription.Equals("JPEG"))
                {
                    myEncInfo = encoders[j];
                    break;
                }
            }

            string tmpPath = WarterMarkImgPath + "_tmp";
            if (myEncInfo != null)
                image.Save(tmpPath, myEncInfo, myEncoderParameters);
            else
                image.Save(tmpPath, thisFormat);

            original.Dispose();
            image.Dispose();

            // Runs only after both images are disposed, so the source file is no longer held open.
            System.IO.File.Copy(tmpPath, WarterMarkImgPath, true);
            if (System.IO.File.Exists(tmpPath))
                System.IO.File.Delete(tmpPath);

            // This path returns true once the file has been rewritten. The GIF path also returns
            // true and leaves the file untouched.
            return true;
        }

        

        /// <summary>
        /// 计算新尺寸
        /// </summary>
        /// <param name="maxWidth"></param>
        /// <param name="maxHeight"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static Size NewSize(int maxWidth,int maxHeight, int width, int height)
		{
			double newWidth = 0;
			double newHeight = 0;
            double tWidth = Convert.ToDouble(width);
            double tHeight = Convert.ToDouble(height);

            double tMaxWidth = Convert.ToDouble(maxWidth);
            double tMaxHeight = Convert.ToDouble(maxHeight);

			// Both dimensions must be strictly smaller than the box to keep the original size; a
			// side equal to its limit goes through scaling, which for 400x300 in a 400x400 box
			// still yields 400x300.
			if (tWidth < tMaxWidth && tHeight < tMaxHeight)
			{
                newWidth = tWidth;
                newHeight = tHeight;
			}
			else
			{
				// Compares aspect ratios to find the limiting side: 1000x500 in 400x400 has ratio
				// 2 > 1, so width becomes 400 and height 200; 300x600 has ratio 0.5, so height
				// becomes 400 and width 200.
				if (tWidth / tHeight > tMaxWidth / tMaxHeight)
				{
                    newWidth = maxWidth;
                    newHeight = newWidth * tHeight / tWidth;
				}
				else
				{
					newHeight = maxHeight;
                    newWidth = newHeight * tWidth / tHeight;
				}
			}
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
            // neighbour.
            return new Size(Convert.ToInt32(newWidth), Convert.ToInt32(newHeight));
		}

        /// <summary>
        /// 获取图片宽度和高度信息
        /// </summary>
        /// <param name="sImagePath">图片路径</param>
        /// <returns>返回尺寸-0宽度，1高度</returns>
        public static Size GetImageSize(string sImagePath)
        {
            // Stays 0x0 when the file is missing or cannot be read as an image, since any
            // exception is caught silently.
            Size size = new Size(0, 0);

            try
            {
                Image imgS = Image.FromFile(sImagePath);
                //返回宽
                size.Width = imgS.Width;
                //返回高
                size.Height = imgS.Height;
                imgS.Dispose();
            }
            catch
            {

            }
            return size;
        }

        /// <summary>
        /// 在指定矩形区域中居中指定矩形,
        /// </summary>
        /// <param name="_rctBound">边界矩形</param>
        /// <param name="rctSrc">目标矩形</param>
        /// <returns>返回居中的矩形</returns>
        public static Rectangle CenterRect(Rectangle _rctBound, Rectangle rctSrc)
        {
            // Only the source's width and height are used; its position is ignored. Bound
            // (10,10,100,50) with a 40x20 source gives X=40, Y=25. Integer division drops odd
            // remainders, and a source larger than the bound gets a position before the bound's
            // edge.
            return new Rectangle()
            {
                X = _rctBound.Left + (_rctBound.Width - rctSrc.Width) / 2,
                Y = _rctBound.Top + (_rctBound.Height - rctSrc.Height) / 2,
                Width = rctSrc.Width,
                Height = rctSrc.Height
            };
        }


        /// <summary>
        /// 在指定矩形区域中居中指定矩形,
        /// </summary>
        /// <param name="_rctBound">边界矩形</param>
        /// <param name="szSrc">目标矩形</param>
        /// <returns>返回居中的矩形</returns>
        public static Rectangle CenterRect(Rectangle _rctBound, Size szSrc)
        {
            // Same centering as the Rectangle overload, taking just a size.
            return new Rectangle()
            {
                X = _rctBound.Left + (_rctBound.Width - szSrc.Width) / 2,
                Y = _rctBound.Top + (_rctBound.Height - szSrc.Height) / 2,
                Width = szSrc.Width,
                Height = szSrc.Height
            };
        }
	}
}
