/*
 * A touch marker grows from zero by 0.06 per frame and destroys itself at scale 0.8, about 14
 * frames later.
 */
using UnityEngine;

public class TouchPostion : MonoBehaviour
{
    
    void Start()
    {
        this.gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
    }
    
    void Update()
    {
        this.gameObject.transform.localScale += new Vector3(0.06f, 0.06f, 0f);
        if(this.gameObject.transform.localScale.x >= 0.8f)
        {
            Destroy(this.gameObject);
        }
    }

}
