/*
 * Declares how clip players are driven: a scale mode that fits the player to its host image, and a
 * play, pause, resume, stop lifecycle. Callers start with Play and may switch between Pause and
 * Resume any number of times. Once Stop has been called, playback restarts only through a new
 * Play.
 */
using UnityEngine;

namespace EasyMobile
{
    /// <summary>
    /// This enum defines how to scale the player to fit its host image.
    /// </summary>
    public enum ClipPlayerScaleMode
    {
        None,       // Didn't scale the player at all.
        AutoHeight,     // Scale the player's height to keep its original width/height ratio.
        AutoWidth       // Scale the player's width to keep its original width/height ratio.
    }

    /// <summary>
    /// Defines how an animated background player should behave. 
    /// These players are usually attached to a scene game object so we can control them from a super-global manager.
    /// </summary>
    public interface IClipPlayer
    {
        /// <summary>
        /// Scale mode. This applies to all clips played back by this player.
        /// To change the scale mode of a specific clip call <see cref="EasyMobile.AnimatedClip.ScaleMode"/> instead.
        /// </summary>
        /// <value>The scale mode.</value>
        ClipPlayerScaleMode ScaleMode { get; set; }

        /// <summary>
        /// Plays the given clip on this player.
        /// </summary>
        /// <param name="clip">Clip to be played.</param>
        /// <param name="startDelay">Amount of time to wait before start playing. Default is ZERO.</param>
        /// <param name="loop">If set to <c>true</c> the clip will be played back in a repeating loop.</param>
        void Play(AnimatedClip clip, float startDelay = 0, bool loop = true);

        /// <summary>
        /// Pauses the clip being played back by this player.
        /// </summary>
        void Pause();

        /// <summary>
        /// Resumes the player.
        /// </summary>
        void Resume();

        /// <summary>
        /// Stops the player. Note that you can't use <see cref="EasyMobile.IClipPlayer.Resume"/> after stopping this player;
        /// instead, call <see cref="EasyMobile.IClipPlayer.Play"/> with the same clip.
        /// </summary>
        void Stop();
    }
}
