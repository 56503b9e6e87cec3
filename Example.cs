// The start: plays the engine's part.
using DalsaVia;
using UnityEngine;

var material = new Material();
material.SetTextureOffset("_MainTex", new Vector2(0.25f, 0.75f));
var script = new ParallaxBGScript
{
    scrollSpeed = float.Parse(args[0]),
    horizontal = args[1] == "horizontal",
    invertDirection = args.Length > 2 && args[2] == "invert"
};
script.components.Add(new Renderer { sharedMaterial = material });
// Start runs once, before any Update call.
script.SendMessage("Start");
for (int second = 0; second <= 5; second++)
{
    // Time.time is a plain static field here, so the loop sets it to whole seconds 0 through 5
    // before each Update.
    Time.time = second;
    script.SendMessage("Update");
    var offset = material.GetTextureOffset("_MainTex");
    System.Console.WriteLine($"{second}s: ({offset.x:F2}, {offset.y:F2})");
}
