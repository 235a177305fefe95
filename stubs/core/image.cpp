// Stand-in for the native core library: Image, ImageIoPng (libpng), ImageIoJpeg (libjpeg) and
// ImageResources. Pixels are kept as RGBA with row 0 the bottom row; in a file the top row comes first.
#include "core.h"
#include <csetjmp>
#include <cstdio>
#include <cstring>
#include <map>
#include <png.h>
#include <jpeglib.h>

struct Image : RefCountedObject {
  unsigned width = 0, height = 0, version = 0;
  std::vector<unsigned char> rgba;
  Image() {}
  Image(const Image& other) : width(other.width), height(other.height), version(other.version), rgba(other.rgba) {}
  void resize(unsigned w, unsigned h) { width = w; height = h; rgba.assign((size_t)w * h * 4, 255); ++version; }
  unsigned char* row(unsigned y) { return &rgba[(size_t)y * width * 4]; }
};

EXPORT RefCountedObject* Image_SWIGUpcast(Image* self) { return self; }
EXPORT Image* new_Image__SWIG_0() { return newOwned(new Image()); }
EXPORT Image* new_Image__SWIG_1(Image* other) { return newOwned(new Image(*other)); }
EXPORT void delete_Image(Image* self) { self->release(); }
EXPORT unsigned Image_Width_get(Image* self) { return self->width; }
EXPORT unsigned Image_Height_get(Image* self) { return self->height; }
EXPORT unsigned Image_ByteCount_get(Image* self) { return self->rgba.size(); }
EXPORT unsigned Image_Version_get(Image* self) { return self->version; }
EXPORT int Image_HasTransparentPixels_get(Image* self) {
  for (size_t i = 3; i < self->rgba.size(); i += 4) if (self->rgba[i] < 255) return 1;
  return 0;
}
EXPORT void Image_clear(Image* self) { self->resize(0, 0); }

static void setFrom(Image* self, const unsigned char* data, unsigned width, unsigned height, int channels) {
  self->resize(width, height);
  for (size_t i = 0; i < (size_t)width * height; ++i) memcpy(&self->rgba[i * 4], data + i * channels, channels);
}
static void getAs(Image* self, unsigned char* buffer, unsigned size, int channels) {
  size_t pixels = (size_t)self->width * self->height;
  if (size < pixels * channels) { raiseArgumentException("The buffer is smaller than the image needs.", "bufferSizeInBytes"); return; }
  for (size_t i = 0; i < pixels; ++i) memcpy(buffer + i * channels, &self->rgba[i * 4], channels);
}
EXPORT void Image_setFromRgb(Image* self, unsigned char* data, unsigned w, unsigned h) { setFrom(self, data, w, h, 3); }
EXPORT void Image_setFromRgba(Image* self, unsigned char* data, unsigned w, unsigned h) { setFrom(self, data, w, h, 4); }
EXPORT void Image_getAsRgb(Image* self, unsigned char* buffer, unsigned size) { getAs(self, buffer, size, 3); }
EXPORT void Image_getAsRgba(Image* self, unsigned char* buffer, unsigned size) { getAs(self, buffer, size, 4); }

// PNG: libpng's simplified API; a negative row stride puts the buffer's first row (row 0) at the bottom.
struct ImageIoPng {};
EXPORT void delete_ImageIoPng(ImageIoPng* self) { delete self; }
EXPORT int ImageIoPng_saveImage(Image* image, Str* fileName) {
  png_image png;
  memset(&png, 0, sizeof png);
  png.version = PNG_IMAGE_VERSION;
  png.width = image->width;
  png.height = image->height;
  png.format = PNG_FORMAT_RGBA;
  return png_image_write_to_file(&png, fileName->s.c_str(), 0, image->rgba.data(), -(png_int_32)image->width * 4, nullptr) != 0;
}
EXPORT Image* ImageIoPng_loadImage(Str* fileName) {
  png_image png;
  memset(&png, 0, sizeof png);
  png.version = PNG_IMAGE_VERSION;
  if (!png_image_begin_read_from_file(&png, fileName->s.c_str())) return nullptr;
  png.format = PNG_FORMAT_RGBA;
  Image* image = new Image();
  image->resize(png.width, png.height);
  if (png_image_finish_read(&png, nullptr, image->rgba.data(), -(png_int_32)png.width * 4, nullptr)) return image;
  delete image;
  return nullptr;
}

// JPEG: libjpeg, whose errors jump back here instead of exiting the process.
struct JpegError {
  jpeg_error_mgr mgr;
  jmp_buf jump;
};
static void jpegErrorExit(j_common_ptr info) { longjmp(((JpegError*)info->err)->jump, 1); }
static void jpegSilent(j_common_ptr) {}
static jpeg_error_mgr* jpegErrors(JpegError& error) {
  jpeg_std_error(&error.mgr);
  error.mgr.error_exit = jpegErrorExit;
  error.mgr.output_message = jpegSilent;
  return &error.mgr;
}

struct ImageIoJpeg {};
EXPORT void delete_ImageIoJpeg(ImageIoJpeg* self) { delete self; }
EXPORT int ImageIoJpeg_saveImage(Image* image, Str* fileName) {
  FILE* file = fopen(fileName->s.c_str(), "wb");
  if (!file) return 0;
  jpeg_compress_struct jpeg;
  JpegError error;
  jpeg.err = jpegErrors(error);
  std::vector<unsigned char> rgb((size_t)image->width * 3);
  if (setjmp(error.jump)) {
    jpeg_destroy_compress(&jpeg);
    fclose(file);
    return 0;
  }
  jpeg_create_compress(&jpeg);
  jpeg_stdio_dest(&jpeg, file);
  jpeg.image_width = image->width;
  jpeg.image_height = image->height;
  jpeg.input_components = 3;
  jpeg.in_color_space = JCS_RGB;
  jpeg_set_defaults(&jpeg);
  jpeg_set_quality(&jpeg, 95, TRUE);
  jpeg_start_compress(&jpeg, TRUE);
  for (JSAMPROW row = rgb.data(); jpeg.next_scanline < jpeg.image_height;) {
    const unsigned char* source = image->row(image->height - 1 - jpeg.next_scanline);
    for (unsigned x = 0; x < image->width; ++x) memcpy(row + x * 3, source + x * 4, 3);
    jpeg_write_scanlines(&jpeg, &row, 1);
  }
  jpeg_finish_compress(&jpeg);
  jpeg_destroy_compress(&jpeg);
  return fclose(file) == 0;
}
EXPORT Image* ImageIoJpeg_loadImage(Str* fileName) {
  FILE* file = fopen(fileName->s.c_str(), "rb");
  if (!file) return nullptr;
  jpeg_decompress_struct jpeg;
  JpegError error;
  jpeg.err = jpegErrors(error);
  Image* image = new Image();
  if (setjmp(error.jump)) {
    jpeg_destroy_decompress(&jpeg);
    fclose(file);
    delete image;
    return nullptr;
  }
  jpeg_create_decompress(&jpeg);
  jpeg_stdio_src(&jpeg, file);
  jpeg_read_header(&jpeg, TRUE);
  jpeg.out_color_space = JCS_RGB;
  jpeg_start_decompress(&jpeg);
  image->resize(jpeg.output_width, jpeg.output_height);
  JSAMPARRAY rgb = (*jpeg.mem->alloc_sarray)((j_common_ptr)&jpeg, JPOOL_IMAGE, jpeg.output_width * 3, 1);
  while (jpeg.output_scanline < jpeg.output_height) {
    unsigned char* target = image->row(image->height - 1 - jpeg.output_scanline);
    jpeg_read_scanlines(&jpeg, rgb, 1);
    for (unsigned x = 0; x < image->width; ++x) memcpy(target + x * 4, rgb[0] + x * 3, 3);
  }
  jpeg_finish_decompress(&jpeg);
  jpeg_destroy_decompress(&jpeg);
  fclose(file);
  return image;
}

// ImageResources: holds one reference to each image under its name.
struct ImageResources : RefCountedObject {
  std::map<std::string, Image*> images;
  ~ImageResources() { for (auto& entry : images) entry.second->release(); }
};

EXPORT RefCountedObject* ImageResources_SWIGUpcast(ImageResources* self) { return self; }
EXPORT ImageResources* new_ImageResources() { return newOwned(new ImageResources()); }
EXPORT void delete_ImageResources(ImageResources* self) { self->release(); }
EXPORT void ImageResources_addImageResource(ImageResources* self, Str* name, Image* image) {
  image->addRef();
  Image*& held = self->images[name->s];
  if (held) held->release();
  held = image;
}
EXPORT Image* ImageResources_imageResource(ImageResources* self, Str* name) {
  auto found = self->images.find(name->s);
  return found == self->images.end() ? nullptr : found->second;
}
EXPORT Arr<Str>* ImageResources_allResourceNames(ImageResources* self) {
  Arr<Str>* names = new Arr<Str>();
  for (auto& entry : self->images) names->items.push_back(Str(entry.first));
  return names;
}
