// Stand-in for the native core library: Mat4d, Mat4dArr, Plane, PlaneArr, Ray, BoundingBox and
// SymmetricTensor. Matrix inversion and the eigen decomposition are Eigen's.
#include "core.h"
#include <Eigen/Dense>
#include <limits>

typedef Eigen::Vector3d V3;
typedef Eigen::Matrix4d Mat4d;  // plain, indexed (row, column)
typedef Eigen::Vector4d Plane;  // A, B, C, D of Ax + By + Cz + D = 0; plain

static V3 v3(const Vec3d* v) { return V3(v->x, v->y, v->z); }
static Vec3d* newVec3d(const V3& v) { return new Vec3d(v.x(), v.y(), v.z()); }
static void setVec3d(Vec3d* out, const V3& v) { *out = Vec3d(v.x(), v.y(), v.z()); }
// Zero up to rounding: x measured against a scale that it would have without cancellation.
static bool tiny(double x, double scale) { return std::abs(x) <= 1e-12 * scale; }

// Mat4d
EXPORT Mat4d* new_Mat4d__SWIG_0() { return new Mat4d(Mat4d::Identity()); }
EXPORT Mat4d* new_Mat4d__SWIG_1(Mat4d* other) { return new Mat4d(*other); }
EXPORT Mat4d* new_Mat4d__SWIG_2(double m00, double m01, double m02, double m03, double m10, double m11, double m12, double m13,
                                double m20, double m21, double m22, double m23, double m30, double m31, double m32, double m33) {
  Mat4d* m = new Mat4d();
  *m << m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33;
  return m;
}
EXPORT void delete_Mat4d(Mat4d* self) { delete self; }
EXPORT void Mat4d_setIdentity(Mat4d* self) { self->setIdentity(); }
EXPORT void Mat4d_setZero(Mat4d* self) { self->setZero(); }
EXPORT int Mat4d_invert(Mat4d* self) {
  Eigen::FullPivLU<Mat4d> lu(*self);
  if (!lu.isInvertible()) return false;
  *self = lu.inverse();
  return true;
}
static bool inRange(int row, int col) {
  if (row >= 0 && row < 4 && col >= 0 && col < 4) return true;
  failedAssertion("Mat4d: row " + std::to_string(row) + ", column " + std::to_string(col) + " is outside 0..3");
  return false;
}
EXPORT double Mat4d_rowCol(Mat4d* self, int row, int col) { return inRange(row, col) ? (*self)(row, col) : 0; }
EXPORT void Mat4d_setRowCol(Mat4d* self, int row, int col, double value) { if (inRange(row, col)) (*self)(row, col) = value; }
EXPORT Mat4d* Mat4d_fromTranslation(Vec3d* trans) {
  Mat4d* m = new_Mat4d__SWIG_0();
  m->col(3).head<3>() = v3(trans);
  return m;
}
EXPORT Mat4d* Mat4d_fromScaling(Vec3d* scale) { return new Mat4d(v3(scale).homogeneous().asDiagonal()); }
EXPORT Mat4d* Mat4d_fromRotation(Vec3d* axis, double angle) {
  Mat4d* m = new_Mat4d__SWIG_0();
  m->topLeftCorner<3, 3>() = Eigen::AngleAxisd(angle, v3(axis).normalized()).toRotationMatrix();
  return m;
}
EXPORT void Mat4d_multiply(Mat4d* self, Mat4d* other) { *self = *self * *other; }
EXPORT int Mat4d_IsIdentity_get(Mat4d* self) { return *self == Mat4d::Identity(); }
EXPORT int Mat4d_IsZero_get(Mat4d* self) { return self->isZero(0); }

ARR_LIST_EXPORTS(Mat4dArr, Mat4d)

// Ray
struct Ray {
  V3 origin = V3::Zero(), direction = V3::Zero();
  double sizeInPixels = 0;
};
EXPORT Ray* new_Ray__SWIG_0() { return new Ray(); }
EXPORT Ray* new_Ray__SWIG_1(Ray* other) { return new Ray(*other); }
EXPORT void delete_Ray(Ray* self) { delete self; }
EXPORT double Ray_pointAndLineSizeInPixels(Ray* self) { return self->sizeInPixels; }
EXPORT void Ray_setPointAndLineSizeInPixels(Ray* self, double sizeInPixels) { self->sizeInPixels = sizeInPixels; }
EXPORT void Ray_Origin_set(Ray* self, Vec3d* value) { self->origin = v3(value); }
EXPORT Vec3d* Ray_Origin_get(Ray* self) { return newVec3d(self->origin); }
EXPORT void Ray_Direction_set(Ray* self, Vec3d* value) { self->direction = v3(value); }
EXPORT Vec3d* Ray_Direction_get(Ray* self) { return newVec3d(self->direction); }

// Plane
EXPORT Plane* new_Plane__SWIG_0() { return new Plane(Plane::Zero()); }
EXPORT Plane* new_Plane__SWIG_1(Plane* other) { return new Plane(*other); }
EXPORT Plane* new_Plane__SWIG_2(double A, double B, double C, double D) { return new Plane(A, B, C, D); }
EXPORT void delete_Plane(Plane* self) { delete self; }
EXPORT void Plane_set(Plane* self, double A, double B, double C, double D) { *self << A, B, C, D; }
EXPORT double Plane_A_get(Plane* self) { return (*self)[0]; }
EXPORT double Plane_B_get(Plane* self) { return (*self)[1]; }
EXPORT double Plane_C_get(Plane* self) { return (*self)[2]; }
EXPORT double Plane_D_get(Plane* self) { return (*self)[3]; }
EXPORT int Plane_IsValid_get(Plane* self) { return !self->head<3>().isZero(0); }
static V3 unitNormal(const Plane* self) { return self->head<3>().normalized(); }
EXPORT Vec3d* Plane_Normal_get(Plane* self) { return newVec3d(unitNormal(self)); }
EXPORT Vec3d* Plane_PointInPlane_get(Plane* self) { return newVec3d(-(*self)[3] * self->head<3>() / self->head<3>().squaredNorm()); }
EXPORT double Plane_distance(Plane* self, Vec3d* point) { return self->dot(v3(point).homogeneous()) / self->head<3>().norm(); }
EXPORT double Plane_distanceSquared(Plane* self, Vec3d* point) { double d = Plane_distance(self, point); return d * d; }
EXPORT Vec3d* Plane_projectPoint(Plane* self, Vec3d* point) { return newVec3d(v3(point) - Plane_distance(self, point) * unitNormal(self)); }
EXPORT int Plane_projectVector(Plane* self, Vec3d* vector, Vec3d* projectedVector) {
  V3 v = v3(vector), n = unitNormal(self), along = v - v.dot(n) * n;
  if (tiny(along.norm(), v.norm())) return false;
  setVec3d(projectedVector, along);
  return true;
}
EXPORT int Plane_setFromPointAndNormal(Plane* self, Vec3d* point, Vec3d* normal) {
  V3 n = v3(normal).normalized();
  if (n.isZero(0)) return false;
  *self << n, -n.dot(v3(point));
  return true;
}
EXPORT int Plane_setFromPoints(Plane* self, Vec3d* p1, Vec3d* p2, Vec3d* p3) {
  V3 a = v3(p2) - v3(p1), b = v3(p3) - v3(p1), n = a.cross(b);
  if (tiny(n.norm(), a.norm() * b.norm())) return false;
  Vec3d normal(n.x(), n.y(), n.z());
  return Plane_setFromPointAndNormal(self, p1, &normal);
}
EXPORT Plane* Plane_createFromPointAndNormal(Vec3d* point, Vec3d* normal) {
  Plane* plane = new_Plane__SWIG_0();
  Plane_setFromPointAndNormal(plane, point, normal);
  return plane;
}
EXPORT Plane* Plane_createFromPoints(Vec3d* p1, Vec3d* p2, Vec3d* p3) {
  Plane* plane = new_Plane__SWIG_0();
  Plane_setFromPoints(plane, p1, p2, p3);
  return plane;
}
// A point x on the plane (P.x = 0) goes to M x, which lies on P M^-1.
EXPORT void Plane_transform(Plane* self, Mat4d* matrix) { *self = matrix->inverse().transpose() * *self; }
// The distance along the ray from its origin, in the units of the points; false when there is none.
static bool rayDistance(Plane* self, Ray* ray, double* distance) {
  V3 n = unitNormal(self), d = ray->direction.normalized();
  double cosine = n.dot(d);
  if (tiny(cosine, 1)) return false;
  *distance = -(n.dot(ray->origin) + (*self)[3] / self->head<3>().norm()) / cosine;
  return *distance >= 0;
}
EXPORT int Plane_rayIntersect__SWIG_0(Plane* self, Ray* ray, Vec3d* intersectionPoint) {
  double t;
  if (!rayDistance(self, ray, &t)) return false;
  setVec3d(intersectionPoint, ray->origin + t * ray->direction.normalized());
  return true;
}
EXPORT int Plane_rayIntersect__SWIG_1(Plane* self, Ray* ray, double* distance) { return rayDistance(self, ray, distance); }

ARR_LIST_EXPORTS(PlaneArr, Plane)

// BoundingBox: not valid while min > max (the empty box is +inf..-inf, so adding needs no test).
struct BoundingBox {
  V3 min, max;
  BoundingBox() { reset(); }
  BoundingBox(const V3& min, const V3& max) : min(min), max(max) {}
  void reset() { min.setConstant(std::numeric_limits<double>::infinity()); max = -min; }
  bool valid() const { return (min.array() <= max.array()).all(); }
  void add(const V3& lo, const V3& hi) { min = min.cwiseMin(lo); max = max.cwiseMax(hi); }
};
EXPORT BoundingBox* new_BoundingBox__SWIG_0() { return new BoundingBox(); }
EXPORT BoundingBox* new_BoundingBox__SWIG_1(Vec3d* min, Vec3d* max) { return new BoundingBox(v3(min), v3(max)); }
EXPORT BoundingBox* new_BoundingBox__SWIG_2(BoundingBox* other) { return new BoundingBox(*other); }
EXPORT void delete_BoundingBox(BoundingBox* self) { delete self; }
EXPORT void BoundingBox_reset(BoundingBox* self) { self->reset(); }
EXPORT void BoundingBox_add__SWIG_0(BoundingBox* self, Vec3d* vertex) { self->add(v3(vertex), v3(vertex)); }
EXPORT void BoundingBox_add__SWIG_1(BoundingBox* self, BoundingBox* bb) { if (bb->valid()) self->add(bb->min, bb->max); }
EXPORT void BoundingBox_transform(BoundingBox* self, Mat4d* matrix) {
  if (!self->valid()) return;
  BoundingBox box;
  for (int i = 0; i < 8; ++i) {
    V3 corner((i & 1 ? self->max : self->min).x(), (i & 2 ? self->max : self->min).y(), (i & 4 ? self->max : self->min).z());
    V3 moved = (*matrix * corner.homogeneous()).hnormalized();
    box.add(moved, moved);
  }
  *self = box;
}
EXPORT int BoundingBox_IsValid_get(BoundingBox* self) { return self->valid(); }
EXPORT Vec3d* BoundingBox_Minimum_get(BoundingBox* self) { return newVec3d(self->min); }
EXPORT Vec3d* BoundingBox_Maximum_get(BoundingBox* self) { return newVec3d(self->max); }
EXPORT Vec3d* BoundingBox_Center_get(BoundingBox* self) { return newVec3d((self->min + self->max) / 2); }
EXPORT Vec3d* BoundingBox_Extent_get(BoundingBox* self) { return newVec3d(self->max - self->min); }
EXPORT double BoundingBox_Radius_get(BoundingBox* self) { return (self->max - self->min).norm() / 2; }

// SymmetricTensor
struct SymmetricTensor {
  double xx = 0, yy = 0, zz = 0, xy = 0, yz = 0, zx = 0;
  Eigen::Matrix3d matrix() const { return (Eigen::Matrix3d() << xx, xy, zx, xy, yy, yz, zx, yz, zz).finished(); }
  // Eigen orders the eigenvalues increasingly; principal value 0 is the largest.
  Eigen::SelfAdjointEigenSolver<Eigen::Matrix3d> eigen() const { return Eigen::SelfAdjointEigenSolver<Eigen::Matrix3d>(matrix()); }
  double value(int i) const { return eigen().eigenvalues()[2 - i]; }
  Vec3d* vector(int i) const { return newVec3d(eigen().eigenvectors().col(2 - i)); }
};
EXPORT SymmetricTensor* new_SymmetricTensor__SWIG_0() { return new SymmetricTensor(); }
EXPORT SymmetricTensor* new_SymmetricTensor__SWIG_1(SymmetricTensor* other) { return new SymmetricTensor(*other); }
EXPORT SymmetricTensor* new_SymmetricTensor__SWIG_2(double xx, double yy, double zz, double xy, double yz, double zx) {
  return new SymmetricTensor{xx, yy, zz, xy, yz, zx};
}
EXPORT void delete_SymmetricTensor(SymmetricTensor* self) { delete self; }
EXPORT void SymmetricTensor_set(SymmetricTensor* self, double xx, double yy, double zz, double xy, double yz, double zx) {
  *self = SymmetricTensor{xx, yy, zz, xy, yz, zx};
}
EXPORT double SymmetricTensor_trace(SymmetricTensor* self) { return self->xx + self->yy + self->zz; }
EXPORT SymmetricTensor* SymmetricTensor_deviator(SymmetricTensor* self) {
  double mean = SymmetricTensor_trace(self) / 3;
  return new SymmetricTensor{self->xx - mean, self->yy - mean, self->zz - mean, self->xy, self->yz, self->zx};
}
EXPORT SymmetricTensor* SymmetricTensor_identity() { return new SymmetricTensor{1, 1, 1, 0, 0, 0}; }
EXPORT double SymmetricTensor_vonMises(SymmetricTensor* t) {
  double a = t->xx - t->yy, b = t->yy - t->zz, c = t->zz - t->xx;
  return std::sqrt((a * a + b * b + c * c) / 2 + 3 * (t->xy * t->xy + t->yz * t->yz + t->zx * t->zx));
}
EXPORT double SymmetricTensor_firstPrincipalValue(SymmetricTensor* self) { return self->value(0); }
EXPORT double SymmetricTensor_secondPrincipalValue(SymmetricTensor* self) { return self->value(1); }
EXPORT double SymmetricTensor_thirdPrincipalValue(SymmetricTensor* self) { return self->value(2); }
EXPORT Vec3d* SymmetricTensor_firstPrincipalVector(SymmetricTensor* self) { return self->vector(0); }
EXPORT Vec3d* SymmetricTensor_secondPrincipalVector(SymmetricTensor* self) { return self->vector(1); }
EXPORT Vec3d* SymmetricTensor_thirdPrincipalVector(SymmetricTensor* self) { return self->vector(2); }
#define TENSOR_COMPONENT(NAME, member) \
  EXPORT void SymmetricTensor_##NAME##_set(SymmetricTensor* self, double value) { self->member = value; } \
  EXPORT double SymmetricTensor_##NAME##_get(SymmetricTensor* self) { return self->member; }
TENSOR_COMPONENT(XX, xx) TENSOR_COMPONENT(YY, yy) TENSOR_COMPONENT(ZZ, zz)
TENSOR_COMPONENT(XY, xy) TENSOR_COMPONENT(YZ, yz) TENSOR_COMPONENT(ZX, zx)
