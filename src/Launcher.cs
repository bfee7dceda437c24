using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 초간단 스타터용 런쳐
/// </summary>
public class Launcher : MonoBehaviour
{
	// Use this for initialization
	IEnumerator Start ()
    {
        // Start runs as a coroutine so the engine's start-up can span several frames.
        yield return StartCoroutine(Singleton<GameEngine>.Instance.StartEngine());
	}
}
