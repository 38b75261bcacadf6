/*
 * Keeps, per event type, a list of listener delegates ordered by ascending priority, and protects
 * that list from edits during dispatch. While isInvoking is true, Add and Remove only queue a
 * TallenorEventChangeInfo in changes. ApplyChanges later replays that queue in order against list
 * and re-sorts it, so a caller that sets isInvoking around a walk over list must call ApplyChanges
 * after clearing it. Every delegate added or removed must have the exact runtime type of the first
 * one in list, or EventException is thrown.
 */
using System;
using System.Collections.Generic;

namespace LuaFramework
{
    /// <summary>
    /// Raised by CheckDelegateType when a delegate's runtime type differs from the listeners
    /// already registered.
    /// </summary>
    public class EventException : Exception
    {

        public EventException(string message) : base(message)
        {
        }

        public EventException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// 事件监听器信息
    /// </summary>
    public class TallenorEventListenerInfo
    {
        /// <summary>
        /// delegate
        /// </summary>
        public Delegate del { get; set; }
        /// <summary>
        /// 优先级
        /// </summary>
        public int priority { get; set; }
    }

    /// <summary>
    /// 监听器更改信息
    /// </summary>
    struct TallenorEventChangeInfo
    {
        /// <summary>
        /// 增加还是减少
        /// </summary>
        internal bool isAdd { get; set; }
        /// <summary>
        /// Holds the TallenorEventListenerInfo for an add, or the Delegate itself for a remove;
        /// ApplyChanges casts it according to isAdd.
        /// </summary>
        internal object arg { get; set; }
    }

    /// <summary>
    /// 事件处理中心
    /// </summary>
    public class TallenorEventListenerInfoManager
    {
        /// <summary>
        /// Read only to name the event in the type-mismatch message.
        /// </summary>
        private object eventType;
        internal bool isInvoking;
        private List<TallenorEventChangeInfo> changes = new List<TallenorEventChangeInfo>();
        /// <summary>
        /// 该事件类型对应的所有listener
        /// </summary>
        public List<TallenorEventListenerInfo> list = new List<TallenorEventListenerInfo>();
        internal TallenorEventListenerInfoManager(object eventType)
        {
            this.eventType = eventType;
        }
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="del"></param>
        /// <param name="priority"></param>
        internal void Add(Delegate del, int priority)
        {
            CheckDelegateType(del, "add");
            var info = new TallenorEventListenerInfo { del = del, priority = priority };
            // A queued add skips NeedSort; ApplyChanges appends it and then sorts the whole list.
            if (isInvoking)    //同步时发生修改，会引起发送信息遍历发生错乱
            {
                TallenorEventChangeInfo cInfo = new TallenorEventChangeInfo() { isAdd = true, arg = info };
                changes.Add(cInfo);
            }
            else
            {
                // NeedSort is checked before the append so it sees the old ends. Example:
                // priorities [5,5] plus 5 stays unsorted, while plus 3 gives [5,5,3], which is
                // sorted to [3,5,5]. List.Sort is not stable, so entries with equal priority may
                // change order whenever a sort runs.
                bool needSort = NeedSort(priority);
                list.Add(info);
                if (needSort)
                {
                    list.Sort((a, b) =>
                    {
                        return a.priority - b.priority;
                    });
                }
            }
        }

        /// <summary>
        /// 这个主要为了解决 不能在遍历的时候更改数组
        /// </summary>
        internal void ApplyChanges()
        {
            if (changes.Count > 0)
            {
                // Changes replay in queue order, so an add followed by a remove of the same
                // delegate within one dispatch leaves neither in the list.
                foreach (var change in changes)
                {
                    if (change.isAdd)
                    {
                        list.Add(change.arg as TallenorEventListenerInfo);
                    }
                    else
                    {
                        Delegate del = change.arg as Delegate;
                        list.RemoveAll((info2) =>
                        {
                            return info2.del == del;
                        });
                    }
                }
                changes.Clear();
                list.Sort((a, b) =>
                {
                    return a.priority - b.priority;
                });
            }
        }

        private void CheckDelegateType(Delegate del, string info)
        {
            // Only the first entry is compared. An empty list accepts any type, and that type then
            // fixes the type for later calls.
            if (list.Count > 0 && list[0].del.GetType() != del.GetType())
            {
                throw new EventException($"Try to {info} not correct event {this.eventType}. Current type is {this.list[0].del.GetType().Name}, arg type is {del.GetType().Name}.");
            }
        }

        private bool NeedSort(int priority)
        {
            if (list.Count == 0)
            {
                return false;
            }
            // Since list is kept sorted, equal first and last priorities mean every entry shares
            // that priority.
            if (list[0].priority == list[list.Count - 1].priority && list[0].priority == priority)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="del"></param>
        internal void Remove(Delegate del)
        {
            CheckDelegateType(del, "remove");

            if (isInvoking)
            {
                TallenorEventChangeInfo info = new TallenorEventChangeInfo() { isAdd = false, arg = del };
                changes.Add(info);
            }
            else
            {
                // Removes every entry whose delegate equals del, not just the first, and does
                // nothing when none match.
                list.RemoveAll((info) =>
                {
                    return info.del == del;
                });
            }
        }
    }
}
