/*
 * Checks the geometry types against hand-worked values: row-major Mat4d construction, products,
 * inversion and transform builders, Plane distances, projections, construction and ray hits,
 * BoundingBox growth and transforms, and SymmetricTensor invariants and principal axes. Setters
 * that fail return false and leave their target unchanged. The assert test switches the
 * library-wide failed-assert action and restores it afterwards.
 */
using System;
using Ixrivex.SelvaVan;
using Xunit;

public class GeometryTests {
  static void Near(double x, double y, double z, Vec3d v) {
    Assert.Equal(x, v.X, 12); Assert.Equal(y, v.Y, 12); Assert.Equal(z, v.Z, 12);
  }

  [Fact]
  public void Matrices() {
    Assert.True(new Mat4d().IsIdentity);
    // Arguments fill rows first, so the second argument lands at row 0, column 1.
    var a = new Mat4d(1, 2, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1);
    Assert.Equal(2, a.rowCol(0, 1));
    Assert.Equal(0, a.rowCol(1, 0));
    var b = new Mat4d(1, 0, 0, 0, 3, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1);
    // Entry (0,0) is row 0 of a dotted with column 0 of b: 1 * 1 + 2 * 3 = 7.
    var ab = a * b;
    Assert.Equal(new Mat4d(7, 2, 0, 0, 3, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1), ab);
    Assert.Equal(1, a.rowCol(0, 0));  // a keeps its values
    var inv = new Mat4d(ab);
    Assert.True(inv.invert());
    var back = ab * inv;
    for (int r = 0; r < 4; ++r)
      for (int c = 0; c < 4; ++c) Assert.Equal(r == c ? 1 : 0, back.rowCol(r, c), 12);

    var t = Mat4d.fromTranslation(new Vec3d(4, 5, 6));
    Assert.Equal(new Mat4d(1, 0, 0, 4, 0, 1, 0, 5, 0, 0, 1, 6, 0, 0, 0, 1), t);
    Assert.Equal(new Mat4d(2, 0, 0, 0, 0, 3, 0, 0, 0, 0, 4, 0, 0, 0, 0, 1), Mat4d.fromScaling(new Vec3d(2, 3, 4)));
    // A quarter turn about +z takes x to y (column vectors, right-handed); the axis need not be unit.
    var rot = Mat4d.fromRotation(new Vec3d(0, 0, 5), Math.PI / 2);
    // A quarter turn puts sin = 1 at (1,0), -sin at (0,1) and cos = 0 on the x-y diagonal.
    Assert.Equal(1, rot.rowCol(1, 0), 12);
    Assert.Equal(-1, rot.rowCol(0, 1), 12);
    Assert.Equal(0, rot.rowCol(0, 0), 12);
    Assert.Equal(1, rot.rowCol(2, 2), 12);

    a.setRowCol(3, 2, 9);
    Assert.Equal(9, a.rowCol(3, 2));
    Assert.False(a.IsIdentity);
    a.setZero();
    Assert.True(a.IsZero);
    a.setIdentity();
    Assert.True(a.IsIdentity);
  }

  [Fact]
  public void SingularMatrixIsNotInverted() {
    // Row 1 is twice row 0, so the determinant is zero: invert reports false and leaves m as it
    // was.
    var m = new Mat4d(1, 2, 3, 0, 2, 4, 6, 0, 0, 0, 1, 0, 0, 0, 0, 1);
    var before = new Mat4d(m);
    Assert.False(m.invert());
    Assert.Equal(before, m);
  }

  [Fact]
  public void MatrixLists() {
    var list = new Mat4dArr();
    list.Add(new Mat4d());
    list.Add(Mat4d.fromScaling(new Vec3d(2, 2, 2)));
    list[0].setRowCol(0, 3, 7);  // the indexer points into the list
    Assert.Equal(7, list[0].rowCol(0, 3));
    var copies = list.ToArray();
    copies[1].setZero();  // copies do not
    Assert.Equal(2, list[1].rowCol(1, 1));
    // After reversing, the scaling matrix comes first, so its diagonal value 2 is read at (0,0).
    list.Reverse();
    Assert.Equal(2, list[0].rowCol(0, 0));
    Assert.Equal(1, list.GetRange(1, 1).Count);
    Assert.Throws<ArgumentOutOfRangeException>(() => list[2]);
  }

  [Fact]
  public void PlanesAndRays() {
    // z = 2 with unnormalised coefficients: distances are still in the units of the points.
    var p = new Plane(0, 0, 2, -4);
    Assert.True(p.IsValid);
    // Distance divides by the normal's length, so (2 * 5 - 4) / 2 = 3, and a point below the plane
    // gives a negative value.
    Assert.Equal(3, p.distance(new Vec3d(1, 1, 5)), 12);
    Assert.Equal(-1, p.distance(new Vec3d(0, 0, 1)), 12);
    Assert.Equal(9, p.distanceSquared(new Vec3d(1, 1, 5)), 12);
    Near(0, 0, 1, p.Normal);
    Near(0, 0, 2, p.PointInPlane);
    Near(1, 2, 2, p.projectPoint(new Vec3d(1, 2, 7)));
    var along = new Vec3d();
    // Projection drops the normal part, and a vector along the normal would project to zero
    // length, so that call returns false.
    Assert.True(p.projectVector(new Vec3d(3, 4, 5), along));
    Near(3, 4, 0, along);
    Assert.False(p.projectVector(new Vec3d(0, 0, -3), along));

    var q = Plane.createFromPoints(new Vec3d(0, 0, 2), new Vec3d(1, 0, 2), new Vec3d(0, 1, 2));
    Assert.Equal(0, q.distance(new Vec3d(5, 6, 2)), 12);
    Assert.Equal(1, q.distance(new Vec3d(5, 6, 3)), 12);  // counter-clockwise points: normal +z
    // A -z normal flips the sign, so a point one unit above z = 2 is at distance -1.
    var r = Plane.createFromPointAndNormal(new Vec3d(0, 0, 2), new Vec3d(0, 0, -4));
    Assert.Equal(-1, r.distance(new Vec3d(0, 0, 3)), 12);
    Assert.False(new Plane().IsValid);
    // A zero normal is rejected, and r keeps its previous plane, as the next line checks.
    Assert.False(r.setFromPointAndNormal(new Vec3d(), new Vec3d()));
    Assert.Equal(-1, r.distance(new Vec3d(0, 0, 3)), 12);

    // Points moved by a matrix lie on the plane moved by it.
    var m = Mat4d.fromTranslation(new Vec3d(0, 0, 1)) * Mat4d.fromRotation(new Vec3d(1, 0, 0), Math.PI / 2);
    p.transform(m);
    Assert.Equal(0, p.distance(new Vec3d(3, -2, 1)), 12);  // (3, 0, 2) moved: y -> z, z -> -y, +1 in z
    // (3, -3, 1) comes from (3, 0, 3), which is one unit from z = 2, and only the magnitude of the
    // distance is checked.
    Assert.Equal(1, Math.Abs(p.distance(new Vec3d(3, -3, 1))), 12);

    var ray = new Ray();
    ray.Origin = new Vec3d(1, 1, 10);
    ray.Direction = new Vec3d(0, 0, -2);
    ray.setPointAndLineSizeInPixels(3);
    Near(1, 1, 10, ray.Origin);
    Near(0, 0, -2, ray.Direction);
    Assert.Equal(3, ray.pointAndLineSizeInPixels());
    var hit = new Vec3d();
    Assert.True(q.rayIntersect(ray, hit));
    Near(1, 1, 2, hit);
    double distance;
    // The distance is 8, the gap from z = 10 to z = 2 in point units, not the parameter 4 that the
    // length-2 direction would give.
    Assert.True(q.rayIntersect(ray, out distance));
    Assert.Equal(8, distance, 12);
  }

  [Fact]
  public void PlaneErrors() {
    var p = new Plane(0, 0, 1, -2);
    // The three points are multiples of (1, 2, 3) and so collinear, so the setter fails and p is
    // unchanged.
    Assert.False(p.setFromPoints(new Vec3d(0.1, 0.2, 0.3), new Vec3d(0.2, 0.4, 0.6), new Vec3d(0.7, 1.4, 2.1)));
    Assert.Equal(new Plane(0, 0, 1, -2), p);
    Assert.False(Plane.createFromPoints(new Vec3d(), new Vec3d(1, 1, 1), new Vec3d(3, 3, 3)).IsValid);

    var ray = new Ray { Origin = new Vec3d(0, 0, 5), Direction = new Vec3d(1, 1, 0) };
    // The point is filled with 9s so that a miss can be seen to leave it untouched.
    var hit = new Vec3d(9, 9, 9);
    double distance;
    Assert.False(p.rayIntersect(ray, hit));  // parallel
    Near(9, 9, 9, hit);
    Assert.False(p.rayIntersect(ray, out distance));
    ray.Direction = new Vec3d(0, 0, 1);  // the plane lies behind
    Assert.False(p.rayIntersect(ray, out distance));

    var list = new PlaneArr();
    list.Add(p);
    Assert.Equal(p, list[0]);
    Assert.Throws<ArgumentOutOfRangeException>(() => list[1]);
    Assert.Throws<ArgumentOutOfRangeException>(() => list[-1] = p);
  }

  [Fact]
  public void BoundingBoxes() {
    var box = new BoundingBox();
    Assert.False(box.IsValid);
    // Merging an empty box leaves the box empty.
    box.add(new BoundingBox());
    Assert.False(box.IsValid);
    box.add(new Vec3d(1, 2, 3));
    Assert.True(box.IsValid);
    box.add(new Vec3d(-1, 0, 5));
    box.add(new BoundingBox(new Vec3d(0, 1, 4), new Vec3d(0, 4, 4)));
    Near(-1, 0, 3, box.Minimum);
    Near(1, 4, 5, box.Maximum);
    Near(0, 2, 4, box.Center);
    Near(2, 4, 2, box.Extent);
    // The radius is half the diagonal: sqrt(2² + 4² + 2²) / 2 = sqrt(24) / 2.
    Assert.Equal(Math.Sqrt(24) / 2, box.Radius, 12);

    box.transform(Mat4d.fromRotation(new Vec3d(0, 0, 1), Math.PI / 2));  // (x, y) -> (-y, x)
    // The box is rebounded after the turn, so x in [-1, 1] and y in [0, 4] become new x = -y in
    // [-4, 0] and new y = x in [-1, 1].
    Near(-4, -1, 3, box.Minimum);
    Near(0, 1, 5, box.Maximum);
    box.reset();
    Assert.False(box.IsValid);
  }

  [Fact]
  public void Tensors() {
    var t = new SymmetricTensor(2, 3, 4, 1, 0, 0);
    Assert.Equal(9, t.trace());
    // The deviator subtracts the mean, 9 / 3 = 3, from each diagonal entry.
    Assert.Equal(new SymmetricTensor(-1, 0, 1, 1, 0, 0), t.deviator());
    Assert.Equal(new SymmetricTensor(1, 1, 1, 0, 0, 0), SymmetricTensor.identity());
    Assert.Equal(Math.Sqrt(6), t.vonMises(), 12);  // (1 + 1 + 4) / 2 + 3 * 1
    t.set(5, 0, 0, 0, 0, 0);
    Assert.Equal(5, t.vonMises(), 12);

    // Eigenvalues of [[2,1,0],[1,3,0],[0,0,4]]: 4 and (5 ± sqrt 5) / 2.
    t.set(2, 3, 4, 1, 0, 0);
    // Principal values come largest first: 4, about 3.618 and about 1.382.
    double[] values = { t.firstPrincipalValue(), t.secondPrincipalValue(), t.thirdPrincipalValue() };
    Vec3d[] vectors = { t.firstPrincipalVector(), t.secondPrincipalVector(), t.thirdPrincipalVector() };
    Assert.Equal(4, values[0], 12);
    Assert.Equal((5 + Math.Sqrt(5)) / 2, values[1], 12);
    Assert.Equal((5 - Math.Sqrt(5)) / 2, values[2], 12);
    for (int i = 0; i < 3; ++i) {
      var v = vectors[i];
      Assert.Equal(1, v.X * v.X + v.Y * v.Y + v.Z * v.Z, 12);
      // Each vector is unit length and satisfies A v = λ v, with A v written out from the matrix
      // rows.
      Near(values[i] * v.X, values[i] * v.Y, values[i] * v.Z,
           new Vec3d(2 * v.X + v.Y, v.X + 3 * v.Y, 4 * v.Z));
    }
  }
}

[Collection("Instance")]
public class GeometryAssertTests {
  [Fact]
  public void RowColOutOfRangeFollowsFailedAssertAction() {
    InitializationOptions options;
    using (var instance = core.instance()) options = instance.initializationOptions();  // held by the library
    var saved = options.failedAssertAction();
    var m = new Mat4d();
    try {
      options.setFailedAssertAction(InitializationOptions.FailedAssertAction.THROW_EXCEPTION);
      // With THROW_EXCEPTION, an index above 3 or below 0 raises ApplicationException.
      Assert.Throws<ApplicationException>(() => m.rowCol(4, 0));
      Assert.Throws<ApplicationException>(() => m.setRowCol(0, -1, 5));
      options.setFailedAssertAction(InitializationOptions.FailedAssertAction.NO_ACTION);
      // With NO_ACTION, an out-of-range read gives 0 and an out-of-range write is ignored, so m
      // stays the identity.
      Assert.Equal(0, m.rowCol(0, 4));
      m.setRowCol(-1, 0, 5);
      Assert.True(m.IsIdentity);
    } finally {
      options.setFailedAssertAction(saved);
    }
  }
}
