/*
 * Plays the shutter's open or close animation state on the Animator component cached at Start.
 */
using UnityEngine;

public class ShutterController : MonoBehaviour
{
    Animator anim;

    void Start()
    {
        // Open and close calls made before Start runs find no cached Animator.
        anim = GetComponent<Animator>();
    }
    public void CloseShutter()
    {
        anim.Play("ShutterCloseAnim");
    }
    public void OpenShutter()
    {
        anim.Play("ShutterOpenAnim");
    }
}
