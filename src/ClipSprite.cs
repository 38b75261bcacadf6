/*
 * Appends four fixed normals after whatever the inherited fill writes, on an object that must also
 * carry a UISprite.
 */
using UnityEngine;

[RequireComponent(typeof(UISprite))]
public class ClipSprite : UIDumplicator 
{
    public override void Fill( 
         BetterList<Vector3> verts,
         BetterList<Vector2> uvs,
        BetterList<Color32> cols,
        BetterList<Vector3> norms)
    {
        base.Fill(verts, uvs, cols, norms);
       
        // Offsets run bottom-left, top-left, top-right, bottom-right, each half a unit from the
        // centre.
        norms.Add(new Vector3(-0.5f, -0.5f, 0));
        norms.Add(new Vector3(-0.5f, 0.5f, 0));
        norms.Add(new Vector3(0.5f, 0.5f, 0));
        norms.Add(new Vector3(0.5f, -0.5f, 0));
    }
}
