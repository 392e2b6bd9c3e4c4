// Stands in for the Unity engine, which is not rebuilt: where an object stands, its size and its turn.
namespace UnityEngine {

	public class Transform : Component {

		public Vector3 position;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Vector3 localEulerAngles;
	}

	// The transform of a UI object.
	public class RectTransform : Transform {

		public void Rotate (Vector3 eulers) {
			localEulerAngles = new Vector3 (localEulerAngles.x + eulers.x, localEulerAngles.y + eulers.y, localEulerAngles.z + eulers.z);
		}
	}

	public struct Vector2 {

		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3 {

		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Color {

		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}
}
