using System;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

[Collection("Engine")]
public class EngineRestTests
{
    public EngineRestTests()
    {
        EngineLoop.Reset();
    }

    static Camera MakeCamera(bool ortho)
    {
        var go = new GameObject("Cam");
        go.transform.position = new Vector3(1, 2, -10);
        go.transform.rotation = Quaternion.Euler(10, 20, 0);
        Camera cam = go.AddComponent<Camera>();
        cam.orthographic = ortho;
        return cam;
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void CameraScreenAndWorldPointsAreInverse(bool ortho)
    {
        Camera cam = MakeCamera(ortho);
        var world = new Vector3(2, 3, 5);

        Vector3 screen = cam.WorldToScreenPoint(world);
        Vector3 back = cam.ScreenToWorldPoint(screen);
        Ray ray = cam.ScreenPointToRay(screen);
        Vector3 onRay = ray.origin + ray.direction * Vector3.Dot(world - ray.origin, ray.direction);

        Assert.True(Vector3.Distance(world, back) < 1e-3f);
        Assert.True(Vector3.Distance(world, onRay) < 1e-3f);
        Vector3 centre = cam.WorldToScreenPoint(cam.transform.position + cam.transform.forward * 7);
        Assert.Equal(Screen.width / 2f, centre.x, 2);
        Assert.Equal(Screen.height / 2f, centre.y, 2);
        Assert.Equal(7f, centre.z, 3);
    }

    static GameObject Box(string name, float z, string layer)
    {
        var go = new GameObject(name);
        go.layer = LayerMask.NameToLayer(layer);
        go.transform.position = new Vector3(0, 0, z);
        go.AddComponent<BoxCollider>();
        return go;
    }

    [Fact]
    public void RaycastHitsNearestColliderInMaskOnActiveObjects()
    {
        Box("near-default", 2, "Default");
        Box("inactive-ground", 3, "Ground").SetActive(false);
        Box("ground", 5, "Ground");
        Box("far-ground", 9, "Ground");
        var ray = new Ray(Vector3.zero, Vector3.forward);
        RaycastHit hit;

        Assert.True(Physics.Raycast(ray, out hit, 100, 1 << LayerMask.NameToLayer("Ground")));
        Assert.Equal("ground", hit.transform.name);
        Assert.Equal(4.5f, hit.distance, 4);
        Assert.Equal(4.5f, hit.point.z, 4);
        Assert.False(Physics.Raycast(ray, out hit, 4, 1 << LayerMask.NameToLayer("Ground")));
        Assert.True(Physics.Raycast(ray, out hit, 100, -1));
        Assert.Equal("near-default", hit.collider.gameObject.name);
    }

    [Fact]
    public void NavMeshAgentWalksToItsDestinationOverFrames()
    {
        var go = new GameObject("walker");
        NavMeshAgent agent = go.AddComponent<NavMeshAgent>();
        agent.speed = 3;
        agent.destination = new Vector3(3, 0, 4);
        Assert.Equal(2, agent.path.corners.Length);

        EngineLoop.RunFrames(30);
        Assert.Equal(2f, agent.remainingDistance, 2);
        agent.Stop();
        EngineLoop.RunFrames(30);
        Assert.Equal(2f, agent.remainingDistance, 2);
        agent.Resume();
        EngineLoop.RunFrames(30);
        Assert.Equal(new Vector3(3, 0, 4), go.transform.position);
        Assert.Equal(0f, agent.remainingDistance);
    }

    [Fact]
    public void RendererMaterialIsAPerRendererCopyOfTheSharedOne()
    {
        var shared = new Material(Shader.Find("Unlit/Texture"));
        MeshRenderer a = new GameObject("a").AddComponent<MeshRenderer>();
        MeshRenderer b = new GameObject("b").AddComponent<MeshRenderer>();
        a.sharedMaterial = shared;
        b.sharedMaterial = shared;

        Material own = a.material;
        own.color = Color.red;
        own.SetTextureOffset("_MainTex", new Vector2(0.5f, 0));

        Assert.NotSame(shared, own);
        Assert.Same(own, a.material);
        Assert.Same(own, a.sharedMaterial);
        Assert.Same(shared, b.sharedMaterial);
        Assert.Equal(Color.white, shared.color);
        Assert.Equal(Vector2.zero, shared.mainTextureOffset);
        Assert.Equal(new Vector2(0.5f, 0), own.GetTextureOffset("_MainTex"));
        Assert.Same(shared.shader, own.shader);
    }

    [Fact]
    public void AnimationCurveInterpolatesBetweenKeysAndHoldsOutside()
    {
        AnimationCurve line = AnimationCurve.Linear(0, 2, 4, 10);
        var eased = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));

        Assert.Equal(2f, line.Evaluate(-1), 4);
        Assert.Equal(4f, line.Evaluate(1), 4);
        Assert.Equal(10f, line.Evaluate(9), 4);
        Assert.Equal(0.5f, eased.Evaluate(0.5f), 4);
        Assert.Equal(0.15625f, eased.Evaluate(0.25f), 4);
    }

    class Receiver : MonoBehaviour
    {
        public int calls;
        public string last;

        void ClipEnd(string param)
        {
            calls++;
            last = param;
        }
    }

    [Fact]
    public void AnimationPlaysItsClipAndSendsEventsWhenPassed()
    {
        var go = new GameObject("anim");
        Receiver receiver = go.AddComponent<Receiver>();
        var clip = new AnimationClip { name = "walk", length = 1f };
        clip.AddEvent(new AnimationEvent { time = 1f, functionName = "ClipEnd", stringParameter = "walk" });
        Animation anim = go.AddComponent<Animation>();
        anim.playAutomatically = false;
        anim.clip = clip;

        Assert.True(anim.Play("walk"));
        Assert.False(anim.Play("run"));
        EngineLoop.RunFrames(20);
        Assert.True(anim.isPlaying);
        Assert.Equal(0, receiver.calls);
        EngineLoop.RunFrames(20);
        Assert.False(anim.isPlaying);
        Assert.Equal(1, receiver.calls);
        Assert.Equal("walk", receiver.last);
    }

    class MouseProbe : MonoBehaviour
    {
        public string seen = "";

        void Update()
        {
            seen += (Input.GetMouseButtonDown(0) ? "D" : "") + (Input.GetMouseButton(0) ? "H" : "") + (Input.GetMouseButtonUp(0) ? "U" : "") + ".";
        }
    }

    [Fact]
    public void MouseButtonDownAndUpLastOnlyTheFrameAfterTheChange()
    {
        MouseProbe probe = new GameObject("probe").AddComponent<MouseProbe>();
        EngineLoop.RunFrame();
        Input.SetMouseButton(0, true);
        EngineLoop.RunFrames(2);
        Input.SetMouseButton(0, false);
        EngineLoop.RunFrames(2);

        Assert.Equal(".DH.H.U..", probe.seen);
    }
}
