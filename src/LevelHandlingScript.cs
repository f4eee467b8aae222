using DG.Tweening;
using System;
using UnityEngine;


public class LevelHandlingScript : MonoBehaviour
{
    public GameObject Task;
    // Use this for initialization
    void Start()
    {
    }

    public void OnTriggerEnter(Collider other)
    {
        // Contains matches substrings, so any tag including "Player" passes.
        if (other.gameObject.transform.root.gameObject.tag.Contains("Player"))
        {
            Debug.Log("In Col : " + other.gameObject.name);
            // The collider's direct parent, where it has one, must also carry a matching tag.
            if (other.transform.parent == null || other.transform.parent.gameObject.tag.Contains("Player"))
            {
                Task.SetActive(true);
            }
        }
    }

    public void OnTriggerExit(Collider other)
    {
        if (other.gameObject.transform.root.gameObject.tag.Contains("Player"))
        {
            if (other.transform.parent == null || other.transform.parent.gameObject.tag.Contains("Player"))
            {
                // Any matching exit hides the prompt, even while another matching collider stays
                // inside.
                Task.SetActive(false);
            }
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
