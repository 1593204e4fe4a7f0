/*
 * A MonoBehaviour whose Update and Main methods are empty, so attaching it has no effect.
 */
using UnityEngine;
	[System.Serializable]
	public class NewBehaviourScript  : MonoBehaviour
	{

	public void Update () {}

	public void Main () {

	}

	}
