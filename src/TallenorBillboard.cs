/*
 * Turns the object each frame to match the static camera transform's orientation, so it faces the
 * same way as the camera instead of pointing at it; while mainCamTf is null nothing rotates.
 */
using UnityEngine;

public class TallenorBillboard : MonoBehaviour
{
    public static Transform mainCamTf = null;
    private Transform m_tf;

    public bool IsUsing = true;

    // Use this for initialization
    void Awake()
    {
        m_tf = transform;
    }

    // Update is called once per frame
    void Update()
    {
        if (!IsUsing)
        {
            return;
        }
        if (mainCamTf != null)
        {
            //好坑，本来正向贴图是面向相机坐标系的z轴，用LootAt的方式就一直不对
            Quaternion quat = mainCamTf.rotation;
            // Looking at a point one step along the camera's forward gives the object the camera's
            // forward and up axes.
            m_tf.LookAt(quat * Vector3.forward + m_tf.position, quat * Vector3.up);
        }
    }

    /// <summary>
    /// Applies the rotation at once, still honouring IsUsing.
    /// </summary>
    public void ForceUpdate()
    {
        Update();
    }
}
