/*
 * Every frame, turns this object to face cel, with world up.
 */
using UnityEngine;
[System.Serializable]
public class PatrzNa : MonoBehaviour
{
    public Transform cel;
    public virtual void  Update()
    {
        transform.LookAt(cel, Vector3.up);
    }
}
