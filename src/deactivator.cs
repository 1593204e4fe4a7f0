/*
 * When an object tagged Finish enters, activates every object in gates_activate, then deactivates
 * every object in gates_deactivate, each together with all its children.
 */
using System;
using UnityEngine;

[Serializable]
public class deactivator : MonoBehaviour
{
    public GameObject[] gates_activate;

    public GameObject[] gates_deactivate;

    public Collider other;

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Finish")
        {
            for (int i = 0; i < gates_activate.Length; i++)
            {
                gates_activate[i].SetActiveRecursively(true);
            }
            // Deactivation runs second, so an object listed in both arrays ends inactive; both
            // arrays must be assigned, and an empty one does nothing.
            for (int i = 0; i < gates_deactivate.Length; i++)
            {
                gates_deactivate[i].SetActiveRecursively(false);
            }
        }
    }
}
