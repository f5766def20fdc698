// The engine's part: builds the scene, calls Start, then LateUpdate for each target position x,y,z.
using UnityEngine;

var target = new GameObject();
var sign = new GameObject();
var material = sign.AddComponent<Renderer>().material = new Material { ["_Color"] = new Color(1, 1, 1, 1) };
var body = sign.AddComponent<Rigidbody>();
var look = sign.AddComponent<SmoothLookAt>();
look.target = target.transform;
look.property = args[0];
Time.deltaTime = 1 / 60f;
sign.SendMessage("Start");
Console.WriteLine("rotation frozen: " + body.freezeRotation);
foreach (var arg in args[1..])
{
    target.transform.position = new Vector3(arg.Split(',').Select(float.Parse).ToArray());
    sign.SendMessage("LateUpdate");
    Console.WriteLine($"{arg}: faces {sign.transform.rotation.to}, alpha {material["_Color"].a:F2}");
}
