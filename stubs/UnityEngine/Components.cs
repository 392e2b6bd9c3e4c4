// Stands in for the Unity engine, which is not rebuilt: physics, drawing and sound are the engine's, so these hold plain state.
namespace UnityEngine {

	public class Rigidbody2D : Component {

		public bool isKinematic;
	}

	public class ConstantForce2D : Behaviour {

		public Vector2 force;
	}

	public class Collider2D : Behaviour {
	}

	// The other object of a hit.
	public class Collision2D {

		public GameObject gameObject { get; private set; }

		public Collision2D (GameObject other) {
			gameObject = other;
		}
	}

	public class AudioSource : Behaviour {

		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
		}

		public void Stop () {
			isPlaying = false;
		}
	}

	public class Animator : Behaviour {
	}

	public class SpriteRenderer : Component {

		public Color color = new Color (1, 1, 1, 1);
		public bool enabled = true;
	}

	// An orthographic camera at the origin, looking along z from -10.
	public class Camera : Behaviour {

		public static Camera main = new Camera ();

		public float orthographicSize = 5f;

		public Vector3 ScreenToWorldPoint (Vector3 position) {
			float height = orthographicSize * 2;
			float width = height * Screen.width / Screen.height;
			return new Vector3 ((position.x / Screen.width - 0.5f) * width, (position.y / Screen.height - 0.5f) * height, position.z - 10);
		}
	}
}
