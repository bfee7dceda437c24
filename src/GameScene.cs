/*
 * Scene class with no members beyond what SceneBase provides.
 */
using UnityEngine;

public class GameScene : SceneBase
{
}
