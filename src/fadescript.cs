using UnityEngine;
using UnityEngine.UI;

public class fadescript : MonoBehaviour
{
    /// <summary>
    /// Image to fade, assigned in the editor.
    /// </summary>
    public Image m_Image;
    /// <summary>
    /// Nothing reads or sets this flag yet.
    /// </summary>
    bool m_Fading;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
