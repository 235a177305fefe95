/*
 * Exercises an image type through raw RGBA and RGB byte buffers, casts to and from System.Drawing
 * Bitmap, PNG and JPEG file round trips, and a name-keyed resource table. The helpers build an
 * image from a fixed 2 by 3 RGBA pattern and read its bytes back. Most tests therefore compare
 * against a freshly generated copy of that pattern. File tests write to the temp directory under a
 * unique name and delete the file in a finally block. Reference counts are checked after copies,
 * loads and resource changes to show which objects hold the image.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Ixrivex.SelvaVan;
using Xunit;
using Image = Ixrivex.SelvaVan.Image;

public class ImageTests {
  // Width 2, height 3, row 0 the bottom row; every byte distinct, one pixel half transparent.
  static byte[] Rgba() {
    // Byte i is i*10, so values run 0, 10, ..., 230 without overflow, and a swapped channel or row
    // shows up as a mismatch.
    var bytes = Enumerable.Range(0, 24).Select(i => (byte)(i * 10)).ToArray();
    // Every fourth byte from index 3 is alpha, so all pixels start opaque.
    for (int i = 3; i < 24; i += 4) bytes[i] = 255;
    // Index 7 is the alpha of pixel (1,0), so that pixel becomes half transparent and
    // HasTransparentPixels is true.
    bytes[7] = 128;
    return bytes;
  }

  static Image MakeImage(byte[] rgba, uint width, uint height) {
    var image = new Image();
    image.setFromRgba(rgba, width, height);
    return image;
  }

  static byte[] Pixels(Image image) {
    // ByteCount is width*height*4, exactly what getAsRgba needs; a shorter buffer throws, as
    // BufferTooSmallThrowsAndWritesNothing shows.
    var bytes = new byte[image.ByteCount];
    image.getAsRgba(bytes, (uint)bytes.Length);
    return bytes;
  }

  /// <summary>
  /// A GUID name keeps tests from sharing a file; the file itself is not created here.
  /// </summary>
  static string TempFile(string extension) { return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension); }

  [Fact]
  public void PixelsInAndOut() {
    var image = MakeImage(Rgba(), 2, 3);
    Assert.Equal(2u * 3 * 4, image.ByteCount);
    Assert.Equal(Rgba(), Pixels(image));
    Assert.True(image.HasTransparentPixels);
    var copy = new Image(image);
    Assert.Equal(Rgba(), Pixels(copy));

    // Version must grow on each setFromRgb and clear, so a caller can detect changed content by
    // comparing it.
    uint version = image.Version;
    var rgb = Enumerable.Range(1, 18).Select(i => (byte)i).ToArray();
    // 18 bytes is 3*2*3, so the image becomes 3 wide and 2 high.
    image.setFromRgb(rgb, 3, 2);
    Assert.True(image.Version > version);
    Assert.Equal(3u, image.Width);
    Assert.Equal(2u, image.Height);
    Assert.False(image.HasTransparentPixels);
    var rgbOut = new byte[18];
    image.getAsRgb(rgbOut, 18);
    Assert.Equal(rgb, rgbOut);
    // RGB input gains alpha 255 per pixel, giving 1,2,3 then 255, then 4,5,6 then 255.
    Assert.Equal(new byte[] { 1, 2, 3, 255, 4, 5, 6, 255 }, Pixels(image).Take(8));
    Assert.Equal(Rgba(), Pixels(copy));

    version = image.Version;
    image.clear();
    Assert.True(image.Version > version);
    // Adding width*height to ByteCount checks that both are zero in one assert.
    Assert.Equal(0u, image.Width * image.Height + image.ByteCount);
  }

  [Fact]
  public void BufferTooSmallThrowsAndWritesNothing() {
    var image = MakeImage(Rgba(), 2, 3);
    // 23 is one byte short of 24, and 17 is one byte short of the 18 that RGB needs.
    var rgba = new byte[23];
    Assert.Throws<ArgumentException>(() => image.getAsRgba(rgba, 23));
    var rgb = new byte[17];
    Assert.Throws<ArgumentException>(() => image.getAsRgb(rgb, 17));
    // Both buffers stay all zero, so the size check runs before any bytes are copied.
    Assert.True(rgba.Concat(rgb).All(b => b == 0));
  }

  [Fact]
  public void BitmapBothWays() {
    var rgba = Rgba();
    var bitmap = (Bitmap)MakeImage(rgba, 2, 3);
    Assert.Equal(new Size(2, 3), bitmap.Size);
    for (int y = 0; y < 3; ++y)
      for (int x = 0; x < 2; ++x) {
        int i = 4 * (y * 2 + x);
        // Image row y lands on bitmap row 2 - y, so image row 0 is the bitmap's bottom row, and
        // alpha reads as 255. For example, y=0 and x=1 give i=4 and bitmap pixel (1,2).
        Assert.Equal(Color.FromArgb(255, rgba[i], rgba[i + 1], rgba[i + 2]), bitmap.GetPixel(x, 2 - y));
      }
    // The Bitmap is opaque; a half transparent pixel set on it comes back with its alpha.
    bitmap.SetPixel(1, 2, Color.FromArgb(128, rgba[4], rgba[5], rgba[6]));
    // Bitmap pixel (1,2) maps back to image pixel (1,0), whose alpha is byte 7.
    Assert.Equal(rgba, Pixels((Image)bitmap));
  }

  [Fact]
  public void PngRoundTrip() {
    string file = TempFile(".png");
    try {
      var image = MakeImage(Rgba(), 2, 3);
      Assert.True(ImageIoPng.saveImage(image, file));
      var loaded = ImageIoPng.loadImage(file);
      Assert.Equal(2u, loaded.Width);
      Assert.Equal(Rgba(), Pixels(loaded));
      // The loaded image has only the caller's reference.
      Assert.Equal(1, loaded.refCount());
      using (var fromFile = new Bitmap(file)) {
        var shown = (Bitmap)image;
        for (int y = 0; y < 3; ++y)
          for (int x = 0; x < 2; ++x) Assert.Equal(shown.GetPixel(x, y).ToArgb() & 0xFFFFFF, fromFile.GetPixel(x, y).ToArgb() & 0xFFFFFF);
      }
      // A path under an existing file cannot be created, so saveImage returns false instead of
      // throwing.
      Assert.False(ImageIoPng.saveImage(image, Path.Combine(file, "no", "such.png")));
    } finally { File.Delete(file); }
  }

  [Fact]
  public void JpegRoundTrip() {
    // A vertical gradient, smooth enough for JPEG, with alpha below 255 that the file drops.
    const int size = 16;
    var rgba = new byte[size * size * 4];
    for (int i = 0; i < size * size; ++i) {
      // i/size is the row index, so row r is grey r*16; row 15 gives 240, which fits in a byte.
      rgba[4 * i] = rgba[4 * i + 1] = rgba[4 * i + 2] = (byte)(i / size * 16);
      rgba[4 * i + 3] = 100;
    }
    string file = TempFile(".jpg");
    try {
      Assert.True(ImageIoJpeg.saveImage(MakeImage(rgba, size, size), file));
      var loaded = ImageIoJpeg.loadImage(file);
      Assert.Equal((uint)size, loaded.Height);
      Assert.False(loaded.HasTransparentPixels);
      var pixels = Pixels(loaded);
      // Only green is compared, within 8 either way, to allow for lossy compression.
      for (int i = 0; i < pixels.Length; i += 4) Assert.InRange(pixels[i + 1] - rgba[i + 1], -8, 8);
      // The file's top row is bright and its bottom row dark, which matches image row 15 (grey
      // 240) being stored first.
      using (var fromFile = new Bitmap(file)) Assert.True(fromFile.GetPixel(0, 0).G > 200 && fromFile.GetPixel(0, size - 1).G < 20);
    } finally { File.Delete(file); }
  }

  [Fact]
  public void LoadingMissingOrOtherFormatGivesNull() {
    string png = TempFile(".png"), jpg = TempFile(".jpg");
    try {
      // Neither file exists yet, so both loaders return null.
      Assert.Null(ImageIoPng.loadImage(png));
      Assert.Null(ImageIoJpeg.loadImage(jpg));
      var image = MakeImage(Rgba(), 2, 3);
      Assert.True(ImageIoPng.saveImage(image, png));
      Assert.True(ImageIoJpeg.saveImage(image, jpg));
      // Each loader returns null for the other loader's format instead of throwing.
      Assert.Null(ImageIoJpeg.loadImage(png));
      Assert.Null(ImageIoPng.loadImage(jpg));
    } finally { File.Delete(png); File.Delete(jpg); }
  }

  [Fact]
  public void Resources() {
    var resources = new ImageResources();
    var first = MakeImage(Rgba(), 2, 3);
    var second = MakeImage(new byte[] { 1, 2, 3, 4 }, 1, 1);
    // The same image under two names holds two references besides the caller's, making 3.
    resources.addImageResource("icon", first);
    resources.addImageResource("logo", first);
    Assert.Equal(3, first.refCount());
    // Replacing "icon" releases its reference to first and takes one on second.
    resources.addImageResource("icon", second);
    Assert.Equal(2, first.refCount());
    Assert.Equal(2, second.refCount());
    // The returned wrapper holds its own reference, giving 3 while it lives; disposing it drops
    // the count back to 2.
    using (var found = resources.imageResource("icon")) {
      Assert.Equal(new byte[] { 1, 2, 3, 4 }, Pixels(found));
      Assert.Equal(3, second.refCount());
    }
    Assert.Equal(Rgba(), Pixels(resources.imageResource("logo")));
    // Name order is not guaranteed, so the names are sorted before comparing.
    Assert.Equal(new[] { "icon", "logo" }, resources.allResourceNames().ToArray().Select(s => (string)s).OrderBy(s => s));
    Assert.Null(resources.imageResource("unknown"));
    // Disposing the table drops its references, leaving second with only the caller's reference.
    resources.Dispose();
    Assert.Equal(1, second.refCount());
  }
}
