/*
 * On entry by a collider tagged "Finish", sets pCube13's local X scale to 1, undoing the mirroring
 * done by NegativeGate13.
 */
using System;
using UnityEngine;

[Serializable]
public class PositiveGate13 : MonoBehaviour
{
    private GameObject gate;

    public Collider other;

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Finish")
        {
            this.gate = GameObject.Find("/GameObject/MultiBridges8/switches/pCube13");
            // Vector3 is a struct, so the edited copy must be assigned back.
            Vector3 v = this.gate.transform.localScale;
            v.x = 1;
            this.gate.transform.localScale = v;
        }
    }
}
