// A plain stand-in for the engine's math types: only what the scripts in src/ call.
using System;

namespace UnityEngine {
	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Vector3 {
		public float x, y, z;

		/// <summary>
		/// A writable static field in this stub, unlike Unity's read-only property, so an
		/// assignment to it would change every later use, GUI.matrix included.
		/// </summary>
		public static Vector3 zero = new Vector3(0, 0, 0);

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion {
		public static Quaternion identity = new Quaternion();
	}

	// Translation and scale only: the scripts pass the identity rotation.
	public struct Matrix4x4 {
		private Vector3 translation, scale;

		public static Matrix4x4 TRS (Vector3 position, Quaternion rotation, Vector3 scale) {
			Matrix4x4 matrix = new Matrix4x4();
			matrix.translation = position;
			matrix.scale = scale;
			return matrix;
		}

		public Vector3 MultiplyPoint (Vector3 point) {
			return new Vector3(point.x * scale.x + translation.x, point.y * scale.y + translation.y, point.z * scale.z + translation.z);
		}
	}

	public struct Color {
		public float r, g, b, a;

		public static Color white = new Color(1, 1, 1, 1);

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Mathf {
		public static float PingPong (float t, float length) {
			float repeated = t - (float)Math.Floor(t / (length * 2)) * length * 2;
			return length - Math.Abs(repeated - length);
		}
	}
}
