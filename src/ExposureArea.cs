/*
 * Passes trigger enter and exit events for any collider to optional callbacks; Init switches on
 * the assigned box collider so those triggers can fire.
 */
using System;
using UnityEngine;

public class ExposureArea : MonoBehaviour {
    public BoxCollider Collider;
    public Action onEnter;
    public Action onExit;

    void OnTriggerEnter(Collider other){
        if(onEnter != null){
            onEnter();
        }
    }

    void OnTriggerExit(Collider other){
        if(onExit != null){
            onExit();
        }
    }

    public void Init(){
        Collider.enabled = true;
    }
}
