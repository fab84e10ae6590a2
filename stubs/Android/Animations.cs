// Stand-in for Android.Views.Animations: the animations the splash screen runs. Nothing moves;
// an animation started on a view ends on the next pump of the UI queue and raises AnimationEnd.
using System;
using System.Collections.Generic;
using Android.App;

namespace Android.Views.Animations
{
    public abstract class Animation : Java.Lang.Object
    {
        public long Duration { get; set; }
        public bool FillAfter { get; set; }
        public long StartOffset { get; set; }

        public event EventHandler<AnimationEndEventArgs> AnimationEnd;

        /// <summary>
        /// Unlike Android, nothing is drawn and Duration, StartOffset and FillAfter have no effect:
        /// AnimationEnd is simply raised on the next UI-queue pump.
        /// </summary>
        internal void Run()
        {
            Host.Post(() =>
            {
                AnimationEnd?.Invoke(this, new AnimationEndEventArgs(this));
            });
        }

        public class AnimationEndEventArgs : EventArgs
        {
            public AnimationEndEventArgs(Animation animation)
            {
                Animation = animation;
            }

            public Animation Animation { get; private set; }
        }
    }

    public class TranslateAnimation : Animation
    {
        public TranslateAnimation(float fromXDelta, float toXDelta, float fromYDelta, float toYDelta) { }
    }

    public class ScaleAnimation : Animation
    {
        public ScaleAnimation(float fromX, float toX, float fromY, float toY) { }
    }

    public class AnimationSet : Animation
    {
        private readonly List<Animation> _animations = new List<Animation>();

        public AnimationSet(bool shareInterpolator) { }

        public void AddAnimation(Animation a)
        {
            _animations.Add(a);
        }
    }
}
