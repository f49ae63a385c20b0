using UnityEngine;

// One 0.02 s step a line: "Began x y", "Moved x y", "Ended x y", or empty for no touch.
var rotator = new rotate ();
rotator.Start ();
string line;
while ((line = System.Console.ReadLine ()) != null) {
	var words = line.Split (' ');
	Input.touches = line == "" ? new Touch[0] : new[] { new Touch { phase = System.Enum.Parse<TouchPhase> (words[0]), position = new Vector3 { x = float.Parse (words[1]), y = float.Parse (words[2]) } } };
	rotator.Update ();
	var q = rotator.transform.localRotation;
	System.Console.WriteLine ($"{q.x} {q.y} {q.z} {q.w}");
}
