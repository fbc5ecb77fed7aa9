// The start: loads the game as the engine would, then reports each argument as an ad type watched to the end, as the ad SDK would.
using UnityEngine;

// Awake runs inside AddComponent, so Instance and both panels exist from here.
new GameObject("GameManager").AddComponent<GameManager>();
Module.InitAndroidCustomAPI();
foreach (string adtype in args)
{
    // Each argument counts as one ad type watched to the end.
    Module.isAdShow(adtype);
}
