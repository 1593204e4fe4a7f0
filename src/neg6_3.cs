/*
 * On each entry of an object tagged Finish, mirrors the group40 rail_y_diverter:holder1 gate along
 * X by setting its local X scale to -1.
 */
using System;
using UnityEngine;

[Serializable]
public class neg6_3 : MonoBehaviour
{
    private GameObject gate;

    public Collider other;

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Finish")
        {
            // The colon is part of the object's name, and this full path must exist in the scene.
            gate = GameObject.Find("/GameObject/MultiBridges6/group40/rail_y_diverter:holder1");
            Vector3 localScale = gate.transform.localScale;
            localScale.x = -1f;
            gate.transform.localScale = localScale;
        }
    }
}
