/*
 * Turns this object every frame so that its forward axis points at target.
 */
using UnityEngine;

[System.Serializable]
public class aimer : MonoBehaviour {
    public Transform target;
    
    public virtual void Update () {
         transform.LookAt(target);
    }
}
