// Stand-in for Unity's Transform, which can't be had here (README.md). Positions are world
// positions; a parent only carries the active flag down.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class Transform : Component {
		public Vector3 position;
		public Vector3 eulerAngles;
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Transform parent {
			get { return parentTransform; }
			set {
				if (parentTransform != null)
					parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null)
					value.children.Add(this);
			}
		}

		/// <summary>
		/// Adds the angles, in degrees, to eulerAngles.
		/// </summary>
		public void Rotate (float xAngle, float yAngle, float zAngle) {
			eulerAngles = eulerAngles + new Vector3(xAngle, yAngle, zAngle);
		}

		/// <summary>
		/// Turns the position by angle degrees about the axis through point (Rodrigues' rotation,
		/// in Unity's sense: 90 about up takes +x to -z).
		/// </summary>
		public void RotateAround (Vector3 point, Vector3 axis, float angle) {
			double length = Math.Sqrt(axis.x * axis.x + axis.y * axis.y + axis.z * axis.z);
			double kx = axis.x / length, ky = axis.y / length, kz = axis.z / length;
			double radians = angle * Math.PI / 180, cos = Math.Cos(radians), sin = Math.Sin(radians);
			Vector3 v = position - point;
			double along = (kx * v.x + ky * v.y + kz * v.z) * (1 - cos);
			position = point + new Vector3(
				(float)(v.x * cos + (ky * v.z - kz * v.y) * sin + kx * along),
				(float)(v.y * cos + (kz * v.x - kx * v.z) * sin + ky * along),
				(float)(v.z * cos + (kx * v.y - ky * v.x) * sin + kz * along));
		}
	}
}
