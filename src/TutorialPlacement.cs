/*
 * A component with an empty Awake; adding it to an object has no runtime effect.
 */
using UnityEngine;

[System.Serializable]
public class TutorialPlacement : MonoBehaviour
{
    void Awake()
    {
    }
}
