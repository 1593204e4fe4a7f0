/*
 * Flips this object horizontally when it is clicked and briefly enables a pop sound. Update
 * raycasts from the main camera through the pointer in the frame of a click. A hit starts
 * ToggleScale, which alternates localScale.x between -1 and 1 using director as its state, and
 * popper, which turns the pop AudioSource on for one second.
 */
using System.Collections;

[System.Serializable]
public class FlipOnClick : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject PopAudio = default(UnityEngine.GameObject);
    public bool director = false;
    private UnityEngine.RaycastHit hit = default(UnityEngine.RaycastHit);
    private UnityEngine.Ray ray = default(UnityEngine.Ray);
    public virtual void  Update (){
        var ray = UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition);
        UnityEngine.RaycastHit hit = new UnityEngine.RaycastHit();
        // Tests only this object's collider, up to 300 units away, once per press of the button.
        if (UnityEngine.Input.GetMouseButtonDown(0) && GetComponent<UnityEngine.Collider>().Raycast(ray, out hit, 300))
        {
            UnityEngine.Debug.DrawLine(ray.origin, hit.point);
            StartCoroutine(ToggleScale());
            StartCoroutine(popper());
        }
    }
    public virtual IEnumerator  ToggleScale (){
        if (director)
        {
            director = false;
            var scaleX = -1;
            var scale = transform.localScale;
            // Sets x to exactly -1 or 1, dropping any other width, while y and z keep their
            // values.
            scale.x = scaleX;
            transform.localScale = scale;
            yield return new UnityEngine.WaitForSeconds(1);
        }
        else if (!director)
        {
            director = true;
            var scaleX = 1;
            var scale = transform.localScale;
            scale.x = scaleX;
            transform.localScale = scale;
            yield return new UnityEngine.WaitForSeconds(1);
        }
    }
    public virtual IEnumerator  popper (){
        // Enabling the source plays its clip when Play On Awake is set, and disabling it after one
        // second stops it.
        PopAudio.GetComponent<UnityEngine.AudioSource>().enabled = true;
        yield return new UnityEngine.WaitForSeconds(1);
        PopAudio.GetComponent<UnityEngine.AudioSource>().enabled = false;
    }
}
