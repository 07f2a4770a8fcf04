// Stand-in for the Unity engine, not the engine: only the members that src/ uses.
namespace UnityEngine
{
	public class MonoBehaviour
	{
		public Transform transform { get; } = new Transform ();
	}

	public class Transform
	{
		// In degrees.
		public Vector3 eulerAngles;

		public void Rotate (Vector3 eulers)
		{
			eulerAngles = new Vector3 (eulerAngles.x + eulers.x, eulerAngles.y + eulers.y, eulerAngles.z + eulers.z);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up {
			get {
				return new Vector3 (0, 1, 0);
			}
		}

		public static Vector3 operator * (Vector3 a, float d)
		{
			return new Vector3 (a.x * d, a.y * d, a.z * d);
		}
	}

	public static class Time
	{
		// Seconds of the last frame; the host sets it.
		public static float deltaTime;
	}
}

namespace UnityEngine.UI { }
