/*
 * Flips the gate's local X scale on each entry of an object tagged Finish: starting with switcher
 * false, the first entry sets it to 1, the next to -1, and so on.
 */
using System;
using UnityEngine;

[Serializable]
public class alternator : MonoBehaviour
{
    public GameObject gate;

    public Collider other;

    public bool switcher;

    public virtual void OnTriggerEnter(Collider other)
    {
        bool flag = true;
        if (other.tag == "Finish")
        {
            float num;
            Vector3 localScale;
            int num3;
            Vector3 localScale2;
            // switcher records the side last set and can be preset in the inspector; preset to
            // true, the first entry sets -1.
            if (!switcher)
            {
                num = 1f;
                localScale = gate.transform.localScale;
                localScale.x = num;
                gate.transform.localScale = localScale;
                switcher = true;
            }
            else if (switcher == flag)
            {
                num3 = -1;
                localScale2 = gate.transform.localScale;
                localScale2.x = num3;
                gate.transform.localScale = localScale2;
                switcher = false;
            }
        }
    }
}
