/*
 * Plays queued transform tweens and timed side effects on its own GameObject. Each Add call
 * appends a frame whose keys move, rotate or scale toward targets over one duration, and the event
 * calls queue sound, particle or callback events on a countdown. Update advances only the head
 * frame: it calls Start as a frame becomes head, Update with the time spent in it, and Finish
 * before removing it, so each frame begins where the previous one ended. A group level stamped on
 * frames and events lets Play, called mid-run, queue a newly added batch after what is left. When
 * both queues empty, the component disables itself and raises onAnimEnd.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public class GOAnimation : MonoBehaviour
{
  public enum MovingType
  {
    Linear,     // 线性
    SmoothStart,// 渐入
    SmoothEnd   // 渐出
  }

  /// <summary>
  /// Raised from Update on the first tick that finds both queues empty, and only if playback was on
  /// until then.
  /// </summary>
  public Action<GOAnimation> onAnimEnd = null; // 该动画结束时的callback
  /// <summary>
  /// Raised on every Update that still has frames or events, including ticks spent waiting out the
  /// start delay.
  /// </summary>
  public Action<GOAnimation> onAnimFrame = null; // 该动画每个frame的callback

  /// <summary>
  /// Only frames[0] is live; it is removed once the time spent in it passes its duration.
  /// </summary>
  protected List<AnimationFrame> frames = new List<AnimationFrame>();
  /// <summary>
  /// Each event counts down on its own, so list order only decides the firing order within one
  /// tick.
  /// </summary>
  protected List<AnimationEvent> events = new List<AnimationEvent>();

  private float totalTime = 0; // 一直累加的时间timer
  /// <summary>
  /// Time spent inside frames[0]; when a frame ends mid-tick, the overshoot carries into the next
  /// frame.
  /// </summary>
  private float currTimeFrame = 0; // 某一frame中累加的时间timer
  /// <summary>
  /// Start delay still to wait; Update drives it below zero once it has passed, and any value at or
  /// below zero means no wait.
  /// </summary>
  private float delayTime = 0;

  /// <summary>
  /// Stamped onto frames and events as they are added; each Play raises it so later additions form
  /// a new batch, and Update resets it to 0 once everything has run.
  /// </summary>
  protected int groupLevel = 0; // 在该动画的frame group等级
  protected bool isPlay = false;


  /// <summary>
  /// Keys that share one duration and one target GameObject and play together; Start, Update and
  /// Finish pass to every key in list order.
  /// </summary>
  public class AnimationFrame : UnityEngine.Object
  {
    public float duration; // 该动画frame持续时间
    public List<AnimationKey> keys = new List<AnimationKey>(); // 每个frame中的所有动画key
    public GameObject go; // 该动画frame所属的GO
    public int groupLevel; // 在该frame的所属group等级

    public AnimationFrame(GameObject go, float duration, int groupLevel)
    {
      this.go = go;
      this.duration = duration;
      this.groupLevel = groupLevel;
    }

    /// <summary>
    /// Leaves groupLevel at 0; AddAnimationFrame overwrites it in any case.
    /// </summary>
    public AnimationFrame(GameObject go, float duration)
    {
      this.go = go;
      this.duration = duration;
    }

    public void Start()
    {
      for (int i = 0; i < keys.Count; ++i) {
        keys[i].Start();
      }
    }

    public void Update(float currTimeFrame)
    {
      for (int i = 0; i < keys.Count; ++i) {
        keys[i].Update(currTimeFrame);
      }
    }

    public void Finish()
    {
      for (int i = 0; i < keys.Count; ++i) {
        keys[i].Finish();
      }
    }

    public void Clear()
    {
      for (int i = 0; i < keys.Count; ++i)
        keys[i].Clear();
    }

    public void AddPosition(Vector3 to, GOAnimation.MovingType type)
    {
      keys.Add(new AnimationPosition(this, to, type));
    }

    public void AddPosition(Vector3 to, Vector3 bezierP, GOAnimation.MovingType type)
    {
      keys.Add(new AnimationPosition(this, to, bezierP, type));
    }

    public void AddQuaternion(Quaternion to, GOAnimation.MovingType type)
    {
      keys.Add(new AnimationQuaternion(this, to, type));
    }

    public void AddRotation(Vector3 to, GOAnimation.MovingType type)
    {
      keys.Add(new AnimationRotation(this, to, type));
    }

    public void AddScale(Vector3 to, GOAnimation.MovingType type)
    {
      keys.Add(new AnimationScale(this, to, type));
    }

    public void AddCustomAnimKey(AnimationKey animKey)
    {
      keys.Add(animKey);
    }
  }



  /// <summary>
  /// Base for one animated property: Start captures the value to animate from, Update sets the
  /// value for a time into the frame, and Finish snaps it to the target. The base versions do
  /// nothing.
  /// </summary>
  public class AnimationKey : UnityEngine.Object
  {
    protected MovingType movingType;
    public AnimationFrame frame;

    public AnimationKey(AnimationFrame frame, MovingType type)
    {
      this.frame = frame;
      this.movingType = type;
    }

    public virtual void Start() { }


    public virtual void Update(float currTimeFrame) { }


    public virtual void Finish() { }

    public virtual void Clear() { }


    /// <summary>
    /// Quadratic Bezier from p1 to p3, bent toward p2; mu 0.5 gives 0.25*p1 + 0.5*p2 + 0.25*p3, and
    /// mu 0 and 1 return p1 and p3.
    /// </summary>
    protected Vector3 Bezier3(Vector3 p1, Vector3 p2, Vector3 p3, float mu)
    {
      float mub, mu2;
      mu2 = mu * mu;
      mub = 1 - mu;
      Vector3 p = new Vector3();
      p.x = p1.x * mub * mub + 2 * p2.x * mub * mu + p3.x * mu2; //p1 * (1-mu)^2 + 2 * p2 * (1-mu) * mu + p3 * mu^2
      p.y = p1.y * mub * mub + 2 * p2.y * mub * mu + p3.y * mu2;
      p.z = p1.z * mub * mub + 2 * p2.z * mub * mu + p3.z * mu2;
      return p;
    }

    /// <summary>
    /// Eleven samples for weights 0, 0.1, up to 1, rising from 0 to 1; the lookups below
    /// interpolate linearly between neighbouring samples.
    /// </summary>
    protected static float[] smoothStarts = new float[11] { 0, 0.002f, 0.004f, 0.009f, 0.020f, 0.049f, 0.114f, 0.268f, 0.46f, 0.7f, 1f };
    protected static float[] smoothEnds = new float[11] { 0, 0.3f, 0.54f, 0.732f, 0.886f, 0.951f, 0.980f, 0.991f, 0.996f, 0.998f, 1f };

    /// <summary>
    /// Weight 0.75 gives index 7.5 and low 7, so the result is Lerp(0.268, 0.46, 0.5) = 0.364.
    /// Weight 1 has no upper neighbour and returns 1 directly. Weight must stay within 0..1, and
    /// Update keeps it there by removing a frame once its time passes its duration.
    /// </summary>
    protected static float SmoothStart(float weight)
    {
      float index = weight * 10f;
      int low = (int)index;
      if (low == 10) {
        return 1f;
      }
      else {
        return Mathf.Lerp(smoothStarts[low], smoothStarts[low + 1], index - low);
      }
    }

    /// <summary>
    /// Same lookup on the second table: weight 0.15 gives index 1.5 and Lerp(0.3, 0.54, 0.5) =
    /// 0.42.
    /// </summary>
    protected static float SmoothEnd(float weight)
    {
      float index = weight * 10f;
      int low = (int)index;
      if (low == 10) {
        return 1f;
      }
      else {
        return Mathf.Lerp(smoothEnds[low], smoothEnds[low + 1], index - low);
      }
    }
  }



  /// <summary>
  /// Moves the world position in a straight line, or along a quadratic Bezier through bezierP when
  /// built with the bezier constructor, easing the frame's time fraction according to movingType.
  /// </summary>
  public class AnimationPosition : AnimationKey
  {
    public Vector3 from;
    public Vector3 to;

    public Vector3 bezierP; //中间柔和点
    bool isBezier = false;

    public AnimationPosition(AnimationFrame frame, Vector3 to, GOAnimation.MovingType type)
      : base(frame, type)
    {
      this.to = to;
      isBezier = false;
    }

    public AnimationPosition(AnimationFrame frame, Vector3 to, Vector3 bezierP, GOAnimation.MovingType type)
      : base(frame, type)
    {
      this.to = to;
      this.bezierP = bezierP;
      isBezier = true;
    }

    // 开始执行动画时的回调
    public override void Start()
    {
      // Read when the frame becomes head, so the move starts from wherever the previous frame left
      // the object.
      from = frame.go.transform.position;
    }

    // 在一个frame中的每一个update
    public override void Update(float currTimeFrame)
    {
      // The weight is currTimeFrame / duration, so 0.5s into a 2s frame gives 0.25, which
      // SmoothStart and SmoothEnd remap before interpolating.
      if (isBezier == false) {
        if (movingType == GOAnimation.MovingType.Linear) {
          frame.go.transform.position = Vector3.Lerp(from, to, currTimeFrame / frame.duration);
        }
        else if (movingType == GOAnimation.MovingType.SmoothEnd) {
          frame.go.transform.position = Vector3.Lerp(from, to, AnimationKey.SmoothEnd(currTimeFrame / frame.duration));
        }
        else if (movingType == GOAnimation.MovingType.SmoothStart) {
          frame.go.transform.position = Vector3.Lerp(from, to, AnimationKey.SmoothStart(currTimeFrame / frame.duration));
        }
      }
      else {
        if (movingType == GOAnimation.MovingType.Linear) {
          frame.go.transform.position = Bezier3(from, bezierP, to, currTimeFrame / frame.duration);
        }
        else if (movingType == GOAnimation.MovingType.SmoothEnd) {
          frame.go.transform.position = Bezier3(from, bezierP, to, AnimationKey.SmoothEnd(currTimeFrame / frame.duration));
        }
        else if (movingType == GOAnimation.MovingType.SmoothStart) {
          frame.go.transform.position = Bezier3(from, bezierP, to, AnimationKey.SmoothStart(currTimeFrame / frame.duration));
        }
      }
    }

    // 在结束执行该动画时的回调
    public override void Finish()
    {
      // Snapping to the target lets frames that are skipped within one tick still land exactly,
      // and it does not need Start to have run.
      frame.go.transform.position = to;
    }
  }

  /// <summary>
  /// Tweens localScale from its value at Start toward to, with the same easing choices as the
  /// position key.
  /// </summary>
  public class AnimationScale : AnimationKey
  {
    private Vector3 from;
    private Vector3 to;

    public AnimationScale(AnimationFrame frame, Vector3 to, GOAnimation.MovingType type)
      : base(frame, type)
    {
      this.to = to;
      this.movingType = type;
    }

    public override void Start()
    {
      from = frame.go.transform.localScale;
    }

    public override void Update(float currTimeFrame)
    {
      if (movingType == GOAnimation.MovingType.Linear) {
        frame.go.transform.localScale = Vector3.Lerp(from, to, currTimeFrame / frame.duration);
      }
      else if (movingType == GOAnimation.MovingType.SmoothEnd) {
        frame.go.transform.localScale = Vector3.Lerp(from, to, AnimationKey.SmoothEnd(currTimeFrame / frame.duration));
      }
      else if (movingType == GOAnimation.MovingType.SmoothStart) {
        frame.go.transform.localScale = Vector3.Lerp(from, to, AnimationKey.SmoothStart(currTimeFrame / frame.duration));
      }
    }

    public override void Finish()
    {
      frame.go.transform.localScale = to;
    }
  }

  /// <summary>
  /// Blends world rotation with Quaternion.Lerp from its value at Start to an absolute target.
  /// </summary>
  public class AnimationQuaternion : AnimationKey
  {
    private Quaternion from;
    private Quaternion to;

    public AnimationQuaternion(AnimationFrame frame, Quaternion to, GOAnimation.MovingType type)
      : base(frame, type)
    {
      this.to = to;
    }

    public override void Start()
    {
      from = frame.go.transform.rotation;
    }

    public override void Update(float currTimeFrame)
    {
      if (movingType == GOAnimation.MovingType.Linear) {
        frame.go.transform.rotation = Quaternion.Lerp(from, to, currTimeFrame / frame.duration);
      }
      else if (movingType == GOAnimation.MovingType.SmoothEnd) {
        frame.go.transform.rotation = Quaternion.Lerp(from, to, AnimationKey.SmoothEnd(currTimeFrame / frame.duration));
      }
      else if (movingType == GOAnimation.MovingType.SmoothStart) {
        frame.go.transform.rotation = Quaternion.Lerp(from, to, AnimationKey.SmoothStart(currTimeFrame / frame.duration));
      }
    }

    public override void Finish()
    {
      frame.go.transform.rotation = to;
    }
  }

  /// <summary>
  /// Turns by a relative Euler offset, interpolating each angle separately so that turns past 180
  /// degrees are kept. From (0,90,0) with to (0,270,0), the target becomes (0,360,0) and the
  /// halfway point is (0,225,0).
  /// </summary>
  public class AnimationRotation : AnimationKey
  {
    private Vector3 from;
    private Vector3 to;
    private bool isStart = false;

    public AnimationRotation(AnimationFrame frame, Vector3 to, GOAnimation.MovingType type)
      : base(frame, type)
    {
      this.to = to;
    }

    public override void Start()
    {
      from = frame.go.transform.eulerAngles;
      // This turns the offset into an absolute target, so Start may run only once per key; a
      // second call would add the offset again.
      to = to + from;
      isStart = true;
    }

    public override void Update(float currTimeFrame)
    {
      if (movingType == GOAnimation.MovingType.Linear) {
        frame.go.transform.rotation = Quaternion.Euler(Vector3.Lerp(from, to, currTimeFrame / frame.duration));
      }
      else if (movingType == GOAnimation.MovingType.SmoothEnd) {
        frame.go.transform.rotation = Quaternion.Euler(Vector3.Lerp(from, to, AnimationKey.SmoothEnd(currTimeFrame / frame.duration)));
      }
      else if (movingType == GOAnimation.MovingType.SmoothStart) {
        frame.go.transform.rotation = Quaternion.Euler(Vector3.Lerp(from, to, AnimationKey.SmoothStart(currTimeFrame / frame.duration)));
      }
    }

    public override void Finish()
    {
      // A frame skipped to before it started takes its target from the angles it has now.
      if (!isStart)
        Start();
      frame.go.transform.rotation = Quaternion.Euler(to.x, to.y, to.z);
    }
  }

  /// <summary>
  /// Each Add overload appends one new frame on this GameObject, tagged with the current
  /// groupLevel; keys in a frame share its duration and moving type.
  /// </summary>
  public void AddPosition(Vector3 to, float duration, MovingType type)
  {
    AnimationFrame frame = new AnimationFrame(this.gameObject, duration, groupLevel);
    frame.AddPosition(to, type);
    frames.Add(frame);
  }

  public void AddPosition(Vector3 to, Vector3 bezierP, float duration, MovingType type)
  {
    AnimationFrame frame = new AnimationFrame(this.gameObject, duration, groupLevel);
    frame.AddPosition(to, bezierP, type);
    frames.Add(frame);
  }

  public void AddRotation(Quaternion to, float duration, MovingType type)
  {
    AnimationFrame frame = new AnimationFrame(this.gameObject, duration, groupLevel);
    frame.AddQuaternion(to, type);
    frames.Add(frame);
  }

  public void AddScale(Vector3 to, float duration, MovingType type)
  {
    AnimationFrame frame = new AnimationFrame(this.gameObject, duration, groupLevel);
    frame.AddScale(to, type);
    frames.Add(frame);
  }

  public void AddPosAndRot(Vector3 toPos, Quaternion toRot, float duration, MovingType type)
  {
    AnimationFrame frame = new AnimationFrame(this.gameObject, duration, groupLevel);
    frame.AddPosition(toPos, type);
    frame.AddQuaternion(toRot, type);
    frames.Add(frame);
  }

  public void AddPosAndRot(Vector3 toPos, Vector3 toRot, float duration, MovingType type)
  {
    AnimationFrame frame = new AnimationFrame(this.gameObject, duration, groupLevel);
    frame.AddPosition(toPos, type);
    frame.AddRotation(toRot, type);
    frames.Add(frame);
  }

  public void AddPosAndRot(Vector3 toPos, Vector3 bezierP, Vector3 toRot, float duration, MovingType type)
  {
    AnimationFrame frame = new AnimationFrame(this.gameObject, duration, groupLevel);
    frame.AddPosition(toPos, bezierP, type);
    frame.AddRotation(toRot, type);
    frames.Add(frame);
  }

  public void AddRotAndScl(Quaternion toRot, Vector3 toScale, float duration, MovingType type)
  {
    AnimationFrame frame = new AnimationFrame(this.gameObject, duration, groupLevel);
    frame.AddQuaternion(toRot, type);
    frame.AddScale(toScale, type);
    frames.Add(frame);
  }

  public void AddTransform(Vector3 toPos, Vector3 bezierP, Quaternion toRot, Vector3 toScale, float duration, MovingType type)
  {
    AnimationFrame frame = new AnimationFrame(this.gameObject, duration, groupLevel);
    frame.AddPosition(toPos, bezierP, type);
    frame.AddQuaternion(toRot, type);
    frame.AddScale(toScale, type);
    frames.Add(frame);
  }

  public void AddTransform(Vector3 toPos, Quaternion toRot, Vector3 toScale, float duration, MovingType type)
  {
    AnimationFrame frame = new AnimationFrame(this.gameObject, duration, groupLevel);
    frame.AddPosition(toPos, type);
    frame.AddQuaternion(toRot, type);
    frame.AddScale(toScale, type);
    frames.Add(frame);
  }

  public void AddTransform(Vector3 toPos, Vector3 toRot, Vector3 toScale, float duration, MovingType type)
  {
    AnimationFrame frame = new AnimationFrame(this.gameObject, duration, groupLevel);
    frame.AddPosition(toPos, type);
    frame.AddRotation(toRot, type);
    frame.AddScale(toScale, type);
    frames.Add(frame);
  }

  public void AddTransform(Vector3 toPos, Vector3 bezierP, Vector3 toRot, Vector3 toScale, float duration, MovingType type)
  {
    AnimationFrame frame = new AnimationFrame(this.gameObject, duration, groupLevel);
    frame.AddPosition(toPos, bezierP, type);
    frame.AddRotation(toRot, type);
    frame.AddScale(toScale, type);
    frames.Add(frame);
  }

  public void AddPosAndRot(Vector3 toPos, Vector3 bezierP, Quaternion toRot, float duration, MovingType type)
  {
    AnimationFrame frame = new AnimationFrame(this.gameObject, duration, groupLevel);
    frame.AddPosition(toPos, bezierP, type);
    frame.AddQuaternion(toRot, type);
    frames.Add(frame);
  }

  /// <summary>
  /// Takes on the current group so that Play treats a hand-built frame like one from the Add
  /// overloads; its go is kept, so it may animate another object.
  /// </summary>
  public void AddAnimationFrame(AnimationFrame af)
  {
    af.groupLevel = this.groupLevel;
    frames.Add(af);
  }

  /// <summary>
  /// When idle with something queued, resets the timers and starts playback after delayTime. When
  /// already playing, it leaves the running queue alone and delays only the batch added since the
  /// last Play.
  /// </summary>
  public void Play(float delayTime)
  {
    // If both queues are empty, this branch only raises groupLevel and leaves the component
    // disabled.
    if ((frames.Count <= 0 && events.Count <= 0) || isPlay == true) {
      float waitTime = 0f;
      // Walks to the first frame of the newest batch, adding up the time still left before it; the
      // head frame counts only its remaining duration.
      for (int i = 0; i < frames.Count; ++i) {
        if (frames[i].groupLevel == groupLevel) {
          // Example: a 2s head frame with 0.5s played, then a 1s frame, then the batch at index 2;
          // Play(0.5) gives waitTime 2.5 and inserts a 0.5s frame before the batch.
          if (delayTime < 0.001f && i != 0)
            break;
          // A frame without keys does nothing but hold the queue for delayTime; at index 0 one is
          // inserted even for a near-zero delay.
          AnimationFrame af = new AnimationFrame(this.gameObject, delayTime, groupLevel);
          frames.Insert(i, af);
          break;
        }
        else {
          if (i == 0)
            waitTime += frames[i].duration - currTimeFrame;
          else
            waitTime += frames[i].duration;
        }
      }

      // Events of the new batch are shifted by the same wait, so their times stay relative to the
      // batch start; in the example above they gain 3.0.
      for (int i = 0; i < events.Count; ++i) {
        if (events[i].groupLevel == groupLevel)
          events[i].time += delayTime + waitTime;
      }

      this.groupLevel++;
    }
    else {
      totalTime = 0.0f;
      currTimeFrame = 0;
      this.delayTime = delayTime;

      // With no delay, the first frame captures its start values now; otherwise Update starts it
      // once the delay has passed.
      if (delayTime <= 0.001f && frames.Count > 0)
        frames[0].Start();

      enabled = isPlay = true;
      groupLevel++;
    }
  }

  /// <summary>
  /// Inserts before the first event of this or a later group that has a later time, otherwise
  /// appends. Events at 0.5 and 2 in the current group put a new one at 1 between them.
  /// </summary>
  public void AddSoundEvent(float time, AudioClip audio)
  {
    SoundEvent se = new SoundEvent(time, audio, groupLevel);
    int i;
    for (i = 0; i < events.Count; ++i) {
      if (events[i].time > time && events[i].groupLevel >= groupLevel)
        break;
    }

    events.Insert(i, se);
  }

  public void AddParticleEvent(float time, GameObject particle, Vector3 spawnPos, float scale, float lifeTime)
  {
    ParticleEvent pe = new ParticleEvent(time, particle, spawnPos, scale, lifeTime, groupLevel);
    int i;
    for (i = 0; i < events.Count; ++i) {
      if (events[i].time > time && events[i].groupLevel >= groupLevel)
        break;
    }

    events.Insert(i, pe);
  }

  public void AddCallbackEvent(float time, Action<GOAnimation, string> onCallback, string msg)
  {
    CallbackEvent ce = new CallbackEvent(this, time, onCallback, msg, groupLevel);
    int i;
    for (i = 0; i < events.Count; ++i) {
      if (events[i].time > time && events[i].groupLevel >= groupLevel)
        break;
    }

    events.Insert(i, ce);
  }

  /// <summary>
  /// Runs each frame while enabled: ends playback when both queues are empty, waits out the start
  /// delay, advances frames, then counts down events.
  /// </summary>
  public virtual void Update()
  {
    if (frames.Count == 0 && events.Count == 0) {
      groupLevel = 0;
      // isPlay is read before it is cleared, so onAnimEnd fires only once per playback.
      bool ip = isPlay;
      enabled = isPlay = false;
      if (onAnimEnd != null) {
        if (ip) {
          onAnimEnd(this);
        }
      }
      return;
    }

    // 每frame执行的回调
    if (onAnimFrame != null) {
      onAnimFrame(this);
    }

    // animFrame.update()
    {
      float dt = Time.deltaTime;
      if (delayTime > 0.0f) {
        // 开始动画有一段延迟时间
        delayTime -= Time.deltaTime;
        // Returning here also pauses the event countdown for the whole delay.
        if (delayTime > 0.0f) {
          return;
        }
        else {
          // Only the part of the tick past the delay counts. With a delay of 0.1 and ticks of
          // 0.06, the second tick leaves -0.02, so the first frame advances by 0.02.
          dt = Mathf.Abs(delayTime);
          if (frames.Count > 0) {
            frames[0].Start();
          }
        }
      }
      totalTime += dt;
      currTimeFrame += dt;
      // A long tick can end several frames at once; each one snaps to its targets, the next starts
      // from there, and the leftover time carries on.
      while (frames.Count > 0 && currTimeFrame > frames[0].duration) {
        currTimeFrame -= frames[0].duration;

        frames[0].Finish();
        frames.RemoveAt(0);
        if (frames.Count > 0) {
          frames[0].Start();
        }
      }
      if (frames.Count > 0) {
        frames[0].Update(currTimeFrame);
      }
      else {
        // Reset so that frames queued later start from zero.
        currTimeFrame = 0;
      }
    }

    {
      // The index advances only when nothing was removed, since Remove shifts the rest down.
      // Events count down by the full tick, not by dt. The fired event is removed by reference,
      // as its call may have cleared the list or added to it.
      for (int i = 0; i < events.Count; ) {
        events[i].time -= Time.deltaTime;
        if (events[i].time <= 0.0f) {
          AnimationEvent fired = events[i];
          fired.EventCall();
          events.Remove(fired);
        }
        else
          ++i;
      }
    }
  }

  /// <summary>
  /// Jumps to the end: only the last frame's targets are applied, and earlier frames are dropped.
  /// Queued events stay but stop counting because the component is disabled, and onAnimEnd is not
  /// raised.
  /// </summary>
  public void Finish()
  {
    if (frames.Count > 0)
      frames[frames.Count - 1].Finish(); // 直接跳到最后一个frame，finish caller
    isPlay = false; // 标记为非正在播放的状态
    frames.Clear(); // 去除所有frames
    enabled = false;// 不调用update()
  }

  /// <summary>
  /// Scans frames from the back and returns the target of the first position key it finds; returns
  /// the current position when no queued frame moves the object.
  /// </summary>
  public Vector3 GetLastPathPosition()
  {
    for (int index = frames.Count - 1; index >= 0; index--) {
      for (int kk = 0; kk < frames[index].keys.Count; kk++) {
        AnimationPosition pos = frames[index].keys[kk] as AnimationPosition;
        // ReferenceEquals is used because UnityEngine.Object overloads == to also test the
        // engine-side object, which these plainly constructed keys lack.
        if (!ReferenceEquals(pos, null)) {
          return pos.to;
        }
      }
    }
    return transform.position;
  }

  /// <summary>
  /// Drops frames and events without snapping them to their targets, so the object stays where the
  /// last Update left it; groupLevel is not reset here.
  /// </summary>
  public void Clear()
  {
    for (int i = 0; i < frames.Count; ++i)
      frames[i].Clear();
    frames.Clear();
    events.Clear();
    enabled = isPlay = false;
  }

  /// <summary>
  /// The inner call binds to the static UnityEngine.Object.Destroy, which removes the whole
  /// GameObject after the queues are cleared.
  /// </summary>
  public void Destroy()
  {
    Clear();
    Destroy(this.gameObject);
  }

  /// <summary>
  /// Base for timed events: Update counts time down and calls EventCall at or below zero, then
  /// removes the event.
  /// </summary>
  public class AnimationEvent : UnityEngine.Object
  {
    public float time;
    public int groupLevel;

    protected AnimationEvent(float time, int groupLevel)
    {
      this.time = time;
      this.groupLevel = groupLevel;
    }

    public virtual void EventCall()
    { }
  }

  public class SoundEvent : AnimationEvent
  {
    AudioClip audio;

    public SoundEvent(float time, AudioClip audio, int groupLevel)
      : base(time, groupLevel)
    {
      this.audio = audio;
    }

    public override void EventCall()
    {
      // Each play gets a temporary GameObject with its own AudioSource, which is destroyed after
      // the clip's length.
      GameObject go = new GameObject("Audio: " + audio.name);
      AudioSource aud = go.AddComponent<AudioSource>();
      aud.clip = audio;
      aud.PlayDelayed(0f);
      Destroy(go, audio.length);
    }
  }

  class ParticleEvent : AnimationEvent
  {
    GameObject particle;
    float scale;
    float lifeTime;
    Vector3 spawnPos;
    public ParticleEvent(float time, GameObject particle, Vector3 spawnPos, float scale, float lifeTime, int groupLevel)
      : base(time, groupLevel)
    {
      this.particle = particle;
      this.scale = scale;
      this.lifeTime = lifeTime;
      this.spawnPos = spawnPos;
    }

    public override void EventCall()
    {
      // The copy has no parent, so localPosition acts as a world position; only the direct
      // children get the scale set, not the root.
      GameObject go = GameObject.Instantiate(particle);
      go.transform.localPosition = spawnPos;
      for (var i = 0; i < go.transform.childCount; i++) {
        go.transform.GetChild(i).transform.localScale = new Vector3(scale, scale, scale);
      }
      Destroy(go, lifeTime);
    }
  }

  public class CallbackEvent : AnimationEvent
  {
    GOAnimation parent;
    string msg;
    Action<GOAnimation, string> onCallback;

    public CallbackEvent(GOAnimation parent, float time, Action<GOAnimation, string> onCallback, string msg, int groupLevel)
      : base(time, groupLevel)
    {
      this.parent = parent;
      this.msg = msg;
      this.onCallback = onCallback;
    }

    /// <summary>
    /// A null callback makes the event a no-op that still gets removed.
    /// </summary>
    public override void EventCall()
    {
      if (onCallback != null) {
        onCallback(parent, msg);
      }
    }
  }
}
