/*
 * After all Update calls each frame, places this object ten units behind the target on z.
 */
using UnityEngine;

public class CamFollow : MonoBehaviour
{
    [SerializeField]GameObject thingToFollow;

    void LateUpdate()
    {
        transform.position = thingToFollow.transform.position + new Vector3(0,0,-10);
    }
}
