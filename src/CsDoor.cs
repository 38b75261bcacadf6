/*
 * Opens a door for characters that are both registered by game code and standing inside its
 * trigger, and reverts it once none are left. Character UIDs come from the colliding object's
 * name, and registration comes through AddUser and RemoveUser. Both paths share m_enterCount:
 * whichever event completes the pair (registered and inside) calls BeginPlay and adds one, and
 * whichever breaks it subtracts one. One animation drives the door: an AnimationMove child if
 * there is one, otherwise an AnimationRotate child.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaFramework;

/// <summary>
/// m_registeredUsers holds characters registered through AddUser, and m_usersInTrigger holds
/// characters inside the trigger. The door opens for characters in both sets and reverts when
/// m_enterCount reaches zero.
/// </summary>
public class CsDoor : MonoBehaviour
{
    /// <summary>
    /// 记录玩家标识
    /// </summary>
    private HashSet<int> m_registeredUsers =new HashSet<int>();

    /// <summary>
    /// UIDs currently inside the trigger, registered or not, so AddUser can open the door for
    /// someone already standing there.
    /// </summary>
    private HashSet<int> m_usersInTrigger = new HashSet<int>();

    private AnimationMove m_move;
    private AnimationRotate m_rotate;

    /// <summary>
    /// Number of registered characters counted as inside; it is clamped back to 0 whenever a
    /// decrement reaches or passes zero.
    /// </summary>
    private int m_enterCount;
    void Awake()
    {
        // Unity raises trigger events only when a Rigidbody is involved; making it kinematic
        // without gravity keeps physics from moving the door.
        Rigidbody body = this.gameObject.AddComponent<Rigidbody>();
        body.useGravity = false;
        body.isKinematic = true;
        this.m_move = this.gameObject.GetComponentInChildren<AnimationMove>();
        if (this.m_move)
        {
            // Stopped at startup so it plays only once a registered character is inside.
            this.m_move.Stop();
        }
        else
        {
            this.m_rotate = this.gameObject.GetComponentInChildren<AnimationRotate>();
            if (m_rotate == null)
            {
                Debug.LogError("Door has not find animation below! gameObject = " + Util.GetPath(this.transform));
            }
            else{
                this.m_rotate.Stop();
            }
        }
    }
    /// <summary>
    /// 增加玩家
    /// </summary>
    /// <param name="charaUID"></param>
    public void AddUser(int charaUID)
    {
        if (!this.m_registeredUsers.Contains(charaUID))
        {
            this.m_registeredUsers.Add(charaUID);
            if (this.m_usersInTrigger.Contains(charaUID))
            {
                if (this.m_move)
                {
                    this.m_move.BeginPlay();
                }
                else if(this.m_rotate)
                {
                    this.m_rotate.BeginPlay();
                }
                this.m_enterCount++;
            }
        }
    }
    /// <summary>
    /// 清除玩家
    /// </summary>
    /// <param name="charaUID"></param>
    public void RemoveUser(int charaUID)
    {
        if (this.m_registeredUsers.Contains(charaUID))
        {
            this.m_registeredUsers.Remove(charaUID);
            if (this.m_usersInTrigger.Contains(charaUID))
            {
                // Removing the UID here means the character's later OnTriggerExit finds it neither
                // inside nor registered, so it changes nothing.
                this.m_usersInTrigger.Remove(charaUID);
                this.m_enterCount--;
                if (m_enterCount <= 0)
                {
                    if (this.m_move)
                    {
                        this.m_move.RevertPlay();
                    }
                    else if(this.m_rotate)
                    {
                        this.m_rotate.RevertPlay();
                    }
                    m_enterCount = 0;
                }
            }
        }
    }
    /// <summary>
    /// 清除标记
    /// </summary>
    public void ClearAllUser()
    {
        this.m_registeredUsers.Clear();
        this.m_usersInTrigger.Clear();
        // Stops the animations rather than reverting them and forgets who is inside, so characters
        // still in the trigger count again only after they re-enter.
        this.m_enterCount = 0;
        if (this.m_move)
        {
            this.m_move.Stop();
        }
        else if(this.m_rotate)
        {
            this.m_rotate.Stop();
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag != "Character") { return; }
        int charaUID = 0;
        // A name that is not an integer leaves charaUID at 0, so such objects are ignored just
        // like UID 0.
        int.TryParse(other.gameObject.name, out charaUID);
        if (charaUID == 0)
        {
            return;
        }
        if (!this.m_usersInTrigger.Contains(charaUID))
        {
            this.m_usersInTrigger.Add(charaUID);
        }

        if (this.m_registeredUsers.Contains(charaUID))
        {
            if (this.m_move)
            {
                this.m_move.BeginPlay();
            }
            else if (this.m_rotate)
            {
                this.m_rotate.BeginPlay();
            }
            this.m_enterCount++;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag != "Character") { return; }
        int charaUID = 0;
        int.TryParse(other.gameObject.name, out charaUID);
        if (charaUID == 0) { return; }
        if (this.m_usersInTrigger.Contains(charaUID))
        {
            this.m_usersInTrigger.Remove(charaUID);
        }
        if (this.m_registeredUsers.Contains(charaUID))
        {
            // Example: a character stays inside through ClearAllUser and is then registered again;
            // its exit takes the count from 0 to -1, and the clamp below restores 0 after
            // reverting.
            this.m_enterCount--;
            if (m_enterCount <= 0)
            {
                if (this.m_move)
                {
                    this.m_move.RevertPlay();
                }
                else if (this.m_rotate)
                {
                    this.m_rotate.RevertPlay();
                }

                m_enterCount = 0;
            }
        }
    }
}
