// Stand-in for Spine's Animation, Timeline, Event, TrackEntry and AnimationState delegates (Spine runtime not available).
namespace Spine
{
	public enum MixPose
	{
		Setup
	}

	public enum MixDirection
	{
		In
	}

	// One keyed property of an animation; events fired between lastTime and time go to events.
	public partial interface Timeline
	{
		void Apply(Skeleton skeleton, float lastTime, float time, ExposedList<Event> events, float alpha, MixPose pose, MixDirection direction);
	}

	public partial class Animation
	{
		public string Name { get; private set; }
		public ExposedList<Timeline> Timelines;
		public float Duration;

		public Animation(string name, ExposedList<Timeline> timelines, float duration)
		{
			Name = name;
			Timelines = timelines;
			Duration = duration;
		}

		// A looping animation wraps both times into its duration before the timelines apply.
		public void Apply(Skeleton skeleton, float lastTime, float time, bool loop, ExposedList<Event> events, float alpha, MixPose pose, MixDirection direction)
		{
			if (loop && Duration != 0)
			{
				time %= Duration;
				if (lastTime > 0)
					lastTime %= Duration;
			}
			foreach (Timeline timeline in Timelines)
				timeline.Apply(skeleton, lastTime, time, events, alpha, pose, direction);
		}

		public override string ToString()
		{
			return Name;
		}
	}

	public partial class EventData
	{
		public string Name { get; private set; }

		public EventData(string name)
		{
			Name = name;
		}
	}

	public partial class Event
	{
		public EventData Data { get; private set; }

		public Event(float time, EventData data)
		{
			Data = data;
		}

		public override string ToString()
		{
			return Data.Name;
		}
	}

	// One animation playing on a track of an AnimationState.
	public partial class TrackEntry
	{
		public Animation Animation;

		public override string ToString()
		{
			return Animation == null ? "<none>" : Animation.Name;
		}
	}

	public partial class AnimationState
	{
		public delegate void TrackEntryDelegate(TrackEntry trackEntry);
		public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);
	}
}
