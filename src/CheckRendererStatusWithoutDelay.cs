using UnityEngine;

/// <summary>
/// Pauses Emerald AI while off screen. This needs a Renderer on the same GameObject.
/// </summary>
public class CheckRendererStatusWithoutDelay : MonoBehaviour
{

    public Emerald_AI EmeraldComponent;//The Emerald Component

    void OnBecameInvisible()//When the renderer is off screen
    {
        EmeraldComponent.Deactivate();//Deactivate the Emerald Component
    }

    void OnBecameVisible()//When the renderer is on screen
    {
        EmeraldComponent.Activate();//Activate the Emerald Component
    }
}
