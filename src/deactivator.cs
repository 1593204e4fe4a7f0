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
        GameObject[] gameObjects;
        GameObject[] gameObjects2;
        if (other.tag == "Finish")
        {
            int num = 0;
            gameObjects = gates_activate;
            int num2;
            for (num2 = gameObjects.Length; num < num2; num++)
            {
                gameObjects[num].SetActiveRecursively(true);
            }
            // Deactivation runs second, so an object listed in both arrays ends inactive; both
            // arrays must be assigned, and an empty one does nothing.
            int num3 = 0;
            gameObjects2 = gates_deactivate;
            int num4;
            for (num4 = gameObjects2.Length; num3 < num4; num3++)
            {
                gameObjects2[num3].SetActiveRecursively(false);
            }
        }
    }
}
