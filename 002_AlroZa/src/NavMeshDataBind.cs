/*
 * In Awake, adds the assigned navmesh data to navigation at this object's position and rotation at
 * that moment.
 */
using UnityEngine;
using UnityEngine.AI;

public class NavMeshDataBind : MonoBehaviour
{
    public NavMeshData m_NavMeshData;

    private void Awake()
    {
        Transform trans = transform;
        NavMesh.AddNavMeshData(m_NavMeshData, trans.position, trans.rotation);
    }
}
