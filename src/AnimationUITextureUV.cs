/*
 * Slides a UITexture's uvRect between its starting position and (moveToX, moveToY) over duration
 * seconds, keeping the original width and height. Start records the original rect as the origin;
 * isReverse chooses whether Update moves toward the target or back to the origin. A pass ends when
 * the rect's x and y exactly equal its end point; with loop set it jumps back to the pass's start
 * and plays again, otherwise it stays at the end.
 */
using UnityEngine;

public class AnimationUITextureUV : MonoBehaviour {
    public UITexture texture;
    public float moveToX = 0;
    public float moveToY = 0;
    public float duration = 3.0f;
    public bool loop = false;

    private float timeCount = 0;
    private Rect curRect;
    private Rect orgRect;
    [SerializeField]
    private bool isReverse = false;
    private Rect targetRect;

    public bool IsReverse
    {
        get
        {
            return isReverse;
        }
        set
        {
            // A direction change snaps the texture to targetRect when leaving reverse and to
            // orgRect when entering it, and leaves timeCount as it is.
            if (value != isReverse)
            {
                if (texture != null)
                {
                    if (isReverse)
                    {
                        texture.uvRect = targetRect;
                    }
                    else
                    {
                        texture.uvRect = orgRect;
                    }
                }
                isReverse = value;
            }
        }
    }

    void Start () 
    {
        if (texture == null)
        {
            texture = this.GetComponent<UITexture>();
        }
        orgRect = texture.uvRect;
        curRect = new Rect();
        curRect.height = orgRect.height;
        curRect.width = orgRect.width;
        targetRect = new Rect(moveToX, moveToY, orgRect.width, orgRect.height);
	}

    void Update()
    {
        if (texture == null)
        {
            return;
        }

        if (!isReverse)
        {
            if (texture.uvRect.x != targetRect.x || texture.uvRect.y != targetRect.y)
            {
                // timeCount is shared by both directions and reset only by a loop restart; once it
                // reaches duration the rect is written to the exact end, which passes the equality
                // check on the next frame.
                if (timeCount < duration)
                {
                    timeCount += Time.deltaTime;
                    // Example: origin x 0, moveToX 1, duration 3; after 1.5 s x is 0.5.
                    curRect.x = Mathf.Lerp(orgRect.x, targetRect.x, timeCount / duration);
                    curRect.y = Mathf.Lerp(orgRect.y, targetRect.y, timeCount / duration);
                    texture.uvRect = curRect;
                }
                else
                {
                    texture.uvRect = targetRect;
                }
            }
            else
            {
                if (loop)
                {
                    timeCount = 0;
                    texture.uvRect = orgRect;
                }
            }
        }
        else
        {
            if (texture.uvRect.x != orgRect.x || texture.uvRect.y != orgRect.y)
            {
                if (timeCount < duration)
                {
                    timeCount += Time.deltaTime;
                    curRect.x = Mathf.Lerp(targetRect.x, orgRect.x, timeCount / duration);
                    curRect.y = Mathf.Lerp(targetRect.y, orgRect.y, timeCount / duration);
                    texture.uvRect = curRect;
                }
                else
                {
                    texture.uvRect = orgRect;
                }
            }
            else
            {
                if (loop)
                {
                    timeCount = 0;
                    texture.uvRect = targetRect;
                }
            }
        }
    }
}
