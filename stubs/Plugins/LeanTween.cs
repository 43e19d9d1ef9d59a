// Replacement for the LeanTween tweening library, not the library itself: own code with only the
// calls the game makes. A hidden object's Update advances every tween in scaled time.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Animates position, rotation and scale: each call captures the start value and adds a tween. An
/// object named ~LeanTween, made on first use, advances every tween each Update by the scaled
/// Time.deltaTime and applies the eased ratio. A tween is removed when its ratio reaches 1, before
/// its onComplete runs, and dropped silently once its target is destroyed. A path array is read as
/// cubic Bezier groups of four, each group taking an equal share of the time.
/// </summary>
public enum LeanTweenType
{
    linear, easeOutQuad, easeInOutQuad, easeInBack, easeInCirc, easeInElastic, easeOutBounce, easeInOutBounce,
    easeShake, easeSpring, clamp,
}

public class LTBezierPath
{
    /// <summary>Cubic Bezier groups of four: start, control, control, end.</summary>
    public Vector3[] pts;

    public LTBezierPath(Vector3[] pts) { this.pts = pts; }
}

public class LTDescr
{
    internal GameObject target;
    internal float time, passed;
    internal LeanTweenType ease = LeanTweenType.linear;
    internal Action<float> apply;
    internal Action onComplete;
    internal int id;

    public LTDescr setEase(LeanTweenType easeType) { ease = easeType; return this; }

    public LTDescr setOnComplete(Action onComplete) { this.onComplete = onComplete; return this; }

    public LTDescr setId(int id) { this.id = id; return this; }
}

public class LeanTween : MonoBehaviour
{
    static LeanTween runner;
    static readonly List<LTDescr> tweens = new List<LTDescr>();

    public static LTDescr move(GameObject gameObject, Vector3 to, float time)
    {
        Transform t = gameObject.transform;
        Vector3 from = t.position;
        return Add(gameObject, time, r => t.position = from + (to - from) * r);
    }

    public static LTDescr move(GameObject gameObject, Vector3[] path, float time)
    {
        Transform t = gameObject.transform;
        int groups = path.Length / 4;
        return Add(gameObject, time, r =>
        {
            int g = Math.Min(Math.Max((int)(r * groups), 0), groups - 1);
            float u = r * groups - g, v = 1 - u;
            t.position = path[4 * g] * (v * v * v) + path[4 * g + 1] * (3 * v * v * u) + path[4 * g + 2] * (3 * v * u * u) + path[4 * g + 3] * (u * u * u);
        });
    }

    public static LTDescr moveX(GameObject gameObject, float to, float time)
    {
        Transform t = gameObject.transform;
        float from = t.position.x;
        return Add(gameObject, time, r => t.position = new Vector3(from + (to - from) * r, t.position.y, t.position.z));
    }

    public static LTDescr rotate(GameObject gameObject, Vector3 to, float time)
    {
        Transform t = gameObject.transform;
        Vector3 from = t.eulerAngles;
        return Add(gameObject, time, r => t.eulerAngles = from + (to - from) * r);
    }

    public static LTDescr scale(GameObject gameObject, Vector3 to, float time)
    {
        Transform t = gameObject.transform;
        Vector3 from = t.localScale;
        return Add(gameObject, time, r => t.localScale = from + (to - from) * r);
    }

    public static LTDescr scale(RectTransform rectTransform, Vector3 to, float time) => scale(rectTransform.gameObject, to, time);

    public static LTDescr scaleX(GameObject gameObject, float to, float time)
    {
        Transform t = gameObject.transform;
        float from = t.localScale.x;
        return Add(gameObject, time, r => t.localScale = new Vector3(from + (to - from) * r, t.localScale.y, t.localScale.z));
    }

    static LTDescr Add(GameObject target, float time, Action<float> apply)
    {
        if (!runner)
        {
            tweens.Clear();
            runner = new GameObject("~LeanTween").AddComponent<LeanTween>();
        }
        var tween = new LTDescr { target = target, time = time, apply = apply };
        tweens.Add(tween);
        return tween;
    }

    void Update()
    {
        foreach (LTDescr tween in tweens.ToArray())
        {
            if (!tween.target)
            {
                tweens.Remove(tween);
                continue;
            }
            tween.passed += Time.deltaTime;
            float ratio = tween.time > 0 ? Math.Min(tween.passed / tween.time, 1) : 1;
            tween.apply(Ease(tween.ease, ratio));
            if (ratio < 1)
                continue;
            tweens.Remove(tween);
            tween.onComplete?.Invoke();
        }
    }

    /// <summary>Each ease starts at 0 and ends at 1; those with no curve of their own run linear.</summary>
    static float Ease(LeanTweenType type, float t)
    {
        switch (type)
        {
            case LeanTweenType.easeOutQuad: return 1 - (1 - t) * (1 - t);
            case LeanTweenType.easeInOutQuad: return t < 0.5f ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t);
            case LeanTweenType.easeInBack: return t * t * (2.70158f * t - 1.70158f);
            case LeanTweenType.easeInCirc: return 1 - MathF.Sqrt(1 - t * t);
            case LeanTweenType.easeInElastic: return t <= 0 || t >= 1 ? t : -MathF.Pow(2, 10 * (t - 1)) * MathF.Sin((t - 1.075f) * 2 * MathF.PI / 0.3f);
            case LeanTweenType.easeOutBounce: return Bounce(t);
            case LeanTweenType.easeInOutBounce: return t < 0.5f ? (1 - Bounce(1 - 2 * t)) / 2 : (1 + Bounce(2 * t - 1)) / 2;
            case LeanTweenType.easeShake: return t + MathF.Sin(t * 6 * MathF.PI) * (1 - t) * 0.3f;
            case LeanTweenType.easeSpring: return 1 - MathF.Cos(t * 4.5f * MathF.PI) * MathF.Exp(-6 * t);
            default: return t;
        }
    }

    static float Bounce(float t)
    {
        if (t < 1 / 2.75f)
            return 7.5625f * t * t;
        float middle = t < 2 / 2.75f ? 1.5f : t < 2.5f / 2.75f ? 2.25f : 2.625f;
        float lift = t < 2 / 2.75f ? 0.75f : t < 2.5f / 2.75f ? 0.9375f : 0.984375f;
        float u = t - middle / 2.75f;
        return 7.5625f * u * u + lift;
    }
}
