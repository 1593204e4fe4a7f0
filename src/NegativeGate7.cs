using System;
using UnityEngine;

[Serializable]
public class NegativeGate7 : MonoBehaviour
{
    private GameObject gate;

    public Collider other;

    public virtual void OnTriggerEnter(Collider other)
    {
        bool flag = other.tag == "Finish";
        if (flag)
        {
            this.gate = GameObject.Find("/GameObject/MultiBridges8/switches/pCube7");
            int num = -1;
            Vector3 v = this.gate.transform.localScale;
            float num2;
            v.x = (num2 = (float)num);
            Vector3 vector = this.gate.transform.localScale = v;
        }
    }
}
