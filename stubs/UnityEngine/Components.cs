// Stand-in for Unity's built-in components and assets that the scripts use. Nothing is drawn or
// heard: a renderer only keeps its sprite and whether it is shown, and audio does nothing.
namespace UnityEngine {
	public class Renderer : Component {
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer {
		public Sprite sprite;
	}

	public class Sprite : Object { }

	public class Font : Object { }

	public class AudioClip : Object { }

	// A box of this size around the object's position; the z extent is ignored, the game is 2D.
	public class Collider : Component {
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class Rigidbody : Component { }

	public class Animator : Component {
		public void SetBool(string name, bool value) { }
	}

	public class AudioSource : Component {
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
	}

	// An orthographic camera: orthographicSize is half the height of the world that it shows.
	public class Camera : Component {
		public float orthographicSize = 5;

		public static Camera main {
			get {
				GameObject go = GameObject.FindWithTag("MainCamera");
				return go == null ? null : go.GetComponent<Camera>();
			}
		}
		public Vector3 ScreenToWorldPoint(Vector3 position) {
			float unit = orthographicSize * 2 / Screen.height;
			Vector3 centre = transform.position;
			return new Vector3(centre.x + (position.x - Screen.width / 2f) * unit, centre.y + (position.y - Screen.height / 2f) * unit, centre.z + position.z);
		}
	}
}
