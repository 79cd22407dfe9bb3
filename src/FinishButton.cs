using UnityEngine;

public class FinishButton : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ShowButton()
    {
        
    }

}
