/*
 * Each physics step casts a 15-unit forward ray limited to layerMask; when it first hits a
 * "boss"-tagged object whose parent has a bl_Hud, it shows that HUD, optionally plays the cutscene
 * and stops casting.
 */
using UnityEngine;

public class raycastCheck : MonoBehaviour
{
    RaycastHit hit;
    public LayerMask layerMask;
    private float count = 1;
    private Transform shape;
    private Vector3 p = new Vector3(-0.05f, 0, 0);
    private Vector3 p2 = new Vector3(-0.22f, 0, 0);
    private bool shouldCast;
    public bool shouldPlayAnim;
    public CinemaDirector.Cutscene cutSceneToPlay;
    // Start is called before the first frame update
    void Start()
    {
        shouldCast = true;
    }

    /// <summary>
    /// Creates one cylinder lazily without its collider, so it cannot block rays, then sizes it to
    /// enclose a sweep: radius 0.5, points 1 apart and distance 4 give scale (1, 2, 5).
    /// </summary>
    void RenderVolume(Vector3 p1, Vector3 p2, float radius, Vector3 dir, float distance)
    {
        if (!shape)
        {
            shape = GameObject.CreatePrimitive(PrimitiveType.Cylinder).transform;
            Destroy(shape.GetComponent<Collider>());
        }

        Vector3 scale;
        float d = 2 * radius;
        scale.x = d;
        scale.y = Vector3.Distance(p2, p1) + d;
        scale.z = distance + d;
        shape.localScale = scale;
        // Centres the cylinder halfway along the sweep, with its z axis along dir and its y axis
        // toward p2 - p1.
        shape.position = (p1 + p2 + dir.normalized * distance) / 2;
        shape.rotation = Quaternion.LookRotation(dir, p2 - p1);
        shape.GetComponent<Renderer>().enabled = true;
    }
    void FixedUpdate()
    {

        Vector3 dir = transform.TransformDirection(Vector3.forward);
        if (shouldCast == true)
            {
        Debug.DrawRay(transform.position, dir * 15, Color.red);
        if (Physics.Raycast(transform.position, dir, out hit, 15, layerMask.value))
        {
            
                if (hit.transform.gameObject.tag == "boss")
                {
                    // Comparing to true uses Unity's object-to-bool check, so a parent without
                    // bl_Hud is skipped.
                    if (hit.transform.gameObject.transform.parent.GetComponent<bl_Hud>() == true)
                    {

                            hit.transform.gameObject.transform.parent.GetComponent<bl_Hud>().Show();
                            if (shouldPlayAnim == true)
                            {
                                cutSceneToPlay.Play();
                            }
                            // Nothing here sets shouldCast back, so the HUD and cutscene fire only
                            // once.
                            shouldCast = false;
                    }
                }
            }
            
        }
        }
        
}
