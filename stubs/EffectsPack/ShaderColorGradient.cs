// Plain stand-in for the effects pack's ShaderColorGradient script: keeps its settings; nothing is drawn.
using UnityEngine;

public class ShaderColorGradient : MonoBehaviour
{
    public string ShaderColorProperty;
    public float LifeTime;
    public bool IsLoop;
    public Gradient Color;
}
