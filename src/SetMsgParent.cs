using UnityEngine;

// this script gives the resource message a parent in the resourcemsgs canvas
public class SetMsgParent : MonoBehaviour
{
    /// <summary>
    /// Moves the resource message under the canvas tagged "resourcemsgs", which must be active when
    /// this Start runs.
    /// </summary>
    GameObject ResourceCanvas;
    public GameObject msg;
    // Start is called before the first frame update
    void Start()
    {
        ResourceCanvas = GameObject.FindWithTag("resourcemsgs");
        msg.transform.parent = ResourceCanvas.transform;
    }
}
