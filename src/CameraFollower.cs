/*
 * In Start, the main camera is made a child of this object. It is placed 5 units back and 4 up,
 * and aimed 1.25 units above the object. After that it moves with the object.
 */
using UnityEngine;
[System.Serializable]
public class CameraFollower : MonoBehaviour
{
    public virtual void  Start()
    {
        Transform kamera = Camera.main.transform;
        kamera.parent = transform;
        kamera.localPosition = -Vector3.forward * 5;
        float wysokosc = kamera.localPosition.y + 4;
        Vector3 pozycja = kamera.localPosition;
        pozycja.y = wysokosc;
        kamera.localPosition = pozycja;
        kamera.LookAt(new Vector3(transform.position.x, transform.position.y + 1.25f, transform.position.z));
    }
}
