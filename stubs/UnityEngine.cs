// A plain stand-in for the Unity engine: only what rotate.cs calls.
using N = System.Numerics;

namespace UnityEngine;

public class MonoBehaviour {
	public Transform transform = new Transform ();
}

public class Transform {
	public Quaternion localRotation = new Quaternion { w = 1 };
}

public struct Vector3 {
	public float x, y, z;
}

public struct Quaternion {
	public float x, y, z, w;

	N.Quaternion Numerics => new N.Quaternion (x, y, z, w);

	static Quaternion From (N.Quaternion q) => new Quaternion { x = q.X, y = q.Y, z = q.Z, w = q.W };

	public static Quaternion operator * (Quaternion a, Quaternion b) => From (a.Numerics * b.Numerics);

	public static Quaternion Slerp (Quaternion a, Quaternion b, float t) => From (N.Quaternion.Normalize (N.Quaternion.Slerp (a.Numerics, b.Numerics, System.Math.Clamp (t, 0, 1))));
}

public class Camera {
	public static Camera main = new Camera ();

	/// <summary>
	/// Unlike Unity, which projects the point through the camera, this stub's ray starts at the
	/// origin and points along (x, y, 500).
	/// </summary>
	public Ray ScreenPointToRay (Vector3 p) => new Ray { direction = N.Vector3.Normalize (new N.Vector3 (p.x, p.y, 500)) };
}

public struct Ray {
	public N.Vector3 direction;

	public Vector3 GetPoint (float distance) {
		var p = direction * distance;
		return new Vector3 { x = p.X, y = p.Y, z = p.Z };
	}
}

public struct RaycastHit { }

// The scene: one sphere of radius 5 centred 20 units along z.
public static class Physics {
	/// <summary>
	/// Unlike Unity, this stub leaves hit empty and ignores scene colliders, testing one fixed
	/// sphere.
	/// </summary>
	public static bool Raycast (Ray ray, out RaycastHit hit, float maxDistance) {
		hit = default;
		var along = 20 * ray.direction.Z;
		var gap = along * along - 375;
		return along > 0 && gap >= 0 && along - System.MathF.Sqrt (gap) <= maxDistance;
	}
}

public enum TouchPhase { Began, Moved, Ended }

public struct Touch {
	public Vector3 position;
	public TouchPhase phase;
}

public static class Input {
	public static Touch[] touches = { };

	public static int touchCount => touches.Length;

	public static Touch GetTouch (int index) => touches[index];
}

public static class Time {
	public static float deltaTime = 0.02f;
}

public static class Debug {
	public static void Log (object message) => System.Console.WriteLine (message);
}
