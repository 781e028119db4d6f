// Stand-in for Vuforia.Trackable, ImageTarget, TrackableBehaviour, ImageTargetBehaviour and
// ITrackableEventHandler (Vuforia): a target of a loaded data set and the component on its
// GameObject, which tells its registered handlers when the target's status changes.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Vuforia
{
    public class Trackable
    {
        internal Trackable(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class ImageTarget : Trackable
    {
        private readonly Vector2 size;

        internal ImageTarget(string name, Vector2 size) : base(name)
        {
            this.size = size;
        }

        public Vector2 GetSize()
        {
            return size;
        }
    }

    public interface ITrackableEventHandler
    {
        void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus);
    }

    public class TrackableBehaviour : MonoBehaviour
    {
        public enum Status
        {
            UNKNOWN,
            UNDEFINED,
            NOT_FOUND,
            DETECTED,
            TRACKED,
            EXTENDED_TRACKED
        }

        private readonly List<ITrackableEventHandler> handlers = new List<ITrackableEventHandler>();
        private Status status = Status.NOT_FOUND;

        public Trackable Trackable { get; internal set; }

        public string TrackableName
        {
            get { return Trackable != null ? Trackable.Name : ""; }
        }

        internal bool IsFound
        {
            get { return status == Status.DETECTED || status == Status.TRACKED || status == Status.EXTENDED_TRACKED; }
        }

        // As Vuforia does, the new handler is told the current status at once.
        public void RegisterTrackableEventHandler(ITrackableEventHandler trackableEventHandler)
        {
            handlers.Add(trackableEventHandler);
            Notify(trackableEventHandler, Status.UNKNOWN, status);
        }

        public bool UnregisterTrackableEventHandler(ITrackableEventHandler trackableEventHandler)
        {
            return handlers.Remove(trackableEventHandler);
        }

        internal void SetStatus(Status newStatus)
        {
            if (newStatus == status)
            {
                return;
            }
            Status previous = status;
            status = newStatus;
            foreach (ITrackableEventHandler handler in handlers.ToArray())
            {
                Notify(handler, previous, newStatus);
            }
        }

        // A handler's exception is logged as Unity logs one from an engine callback; the rest go on.
        private static void Notify(ITrackableEventHandler handler, Status previous, Status current)
        {
            try
            {
                handler.OnTrackableStateChanged(previous, current);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
    }

    public class ImageTargetBehaviour : TrackableBehaviour
    {
    }
}
