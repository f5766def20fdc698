using UnityEngine;

[System.Serializable]
public class SmoothLookAt : MonoBehaviour
{
    public Transform target;
    public GameObject arrow;
    private float alpha = 1.0f;
    public float minDistance = 10f;
    private Color color;
    public string property;

    void Start()
    {
        // checking for shader property
        if (GetComponent<Renderer>().material.HasProperty(property))
            color = GetComponent<Renderer>().material.GetColor(property);
        else
            property = string.Empty;

        // Freezing the Rigidbody's rotation so physics won't affect the rotation of this object.
        if (GetComponent<Rigidbody>())
            GetComponent<Rigidbody>().freezeRotation = true;
    }

    /// <summary>
    /// Runs after all Update calls, so the target's position for this frame is already final when
    /// the facing and fade are computed.
    /// </summary>
    void LateUpdate()
    {
        if (target)
        {
            // Turn toward the target on the horizontal plane
            this.transform.rotation = Quaternion.FromToRotation(-Vector3.forward, (new Vector3(target.position.x, this.transform.position.y, target.position.z) - this.transform.position).normalized);

            // if we are closer than minDistance, fade it out
            float d = (target.position - this.transform.position).magnitude;
            // Distance includes height, unlike the facing above.
            if (d < minDistance)
            {
                // Lerp factor Time.deltaTime * 20 clamps at 1, so at 20 fps or slower alpha jumps
                // straight to the goal; at 60 fps each frame closes a third of the gap.
                alpha = Mathf.Lerp(alpha, 0, Time.deltaTime * 20f);
            }
            else
            {
                alpha = Mathf.Lerp(alpha, 1f, Time.deltaTime * 20f);
            }
            // Empty when Start found no such colour property, so the fade is computed but never
            // applied.
            if (!string.IsNullOrEmpty(property))
            {
                color.a = Mathf.Clamp(alpha, 0, 1);
                GetComponent<Renderer>().material.SetColor(property, color);
            }
        }
    }
}
