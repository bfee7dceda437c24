/*
 * Per-zone fog target that AreaFog reads, plus objects to switch off and on while the player is
 * inside the zone.
 */
using System.Collections.Generic;
using UnityEngine;

public class FogSettings : MonoBehaviour {
	public Color Color;
    public float Start;
    public float End;
    public List<GameObject> Disables = new List<GameObject>();
    public List<GameObject> Enables = new List<GameObject>();
}
