/*
 * Hides ActivatedGameObject whenever this component is enabled and shows it again after Delay
 * seconds; disabling cancels the pending activation.
 */
using UnityEngine;

public class StartDelay : MonoBehaviour
{
    public float Delay = 1;
    public GameObject ActivatedGameObject;

    private void OnEnable()
    {
        ActivatedGameObject.SetActive(false);
        Invoke("ActivateGO", Delay);
    }
    void ActivateGO(){
        ActivatedGameObject.SetActive(true);
    }

    private void OnDisable()
    {
        CancelInvoke("ActivateGO");
    }
}
