/*
 * Passes per-frame shader parameters to this object's renderer: VirtualQuad's position in local
 * space, a scale, and a 0/1 size-compensation flag, all through one property block created on
 * enable and reused.
 */
using UnityEngine;
public partial class HolographicSight : MonoBehaviour {
    public float Scale;
    public bool SizeCompensation;
    public Transform VirtualQuad;
    private MaterialPropertyBlock m_block;
    public HolographicSight() {
        this.Scale = 1f;
        this.SizeCompensation = true;
    }
    private void OnEnable() {
        m_block = new MaterialPropertyBlock();
        GetComponent<Renderer>().SetPropertyBlock(m_block);
    }
    private void OnWillRenderObject() {
        // This is recomputed on every render, so the offset follows both objects as they move;
        // VirtualQuad must be assigned.
        m_block.SetVector("_Offset", transform.InverseTransformPoint(VirtualQuad.transform.position));
        m_block.SetFloat("_Scale", Scale);
        m_block.SetFloat("_SizeCompensation", SizeCompensation ? 1 : 0);
        GetComponent<Renderer>().SetPropertyBlock(m_block);
    }
}
