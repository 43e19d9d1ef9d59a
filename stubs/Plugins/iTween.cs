// Replacement for the iTween animation library, not the library itself: own code with only the
// calls the game makes. Each call adds an iTween component whose Update runs it in scaled time.
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Spins a target about z or moves it through path points; each call adds a component that waits
/// out delay, then runs in scaled time and repeats or pingPongs by loopType. Path legs are
/// straight, and every ease but easeInOutBack, including a missing one, is linear. This differs
/// from iTween, which curves paths and defaults to easeOutExpo.
/// </summary>
public class iTween : MonoBehaviour
{
    bool spin;
    float turns, time = 1, delay, passed, fromAngle;
    string easeType = "linear", loopType = "none";
    Vector3[] path;
    bool begun, backwards;

    public static Hashtable Hash(params object[] args)
    {
        var hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
            hash[args[i]] = args[i + 1];
        return hash;
    }

    /// <summary>Turns the object about z by "z" whole turns.</summary>
    public static void RotateBy(GameObject target, Hashtable args) => Launch(target, args).spin = true;

    /// <summary>Moves the object through the "path" points in order.</summary>
    public static void MoveTo(GameObject target, Hashtable args) => Launch(target, args).path = (Vector3[])args["path"];

    static iTween Launch(GameObject target, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.turns = Number(args, "z", 0);
        tween.time = Number(args, "time", 1);
        tween.delay = Number(args, "delay", 0);
        tween.easeType = args["easeType"] as string ?? "linear";
        tween.loopType = args["loopType"] as string ?? "none";
        return tween;
    }

    static float Number(Hashtable args, string key, float otherwise) => args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;

    void Update()
    {
        if ((delay -= Time.deltaTime) > 0)
            return;
        if (!begun)
        {
            begun = true;
            fromAngle = transform.eulerAngles.z;
            if (path != null)
                path = Prepend(transform.position, path);
        }
        passed += Time.deltaTime;
        float ratio = Math.Min(passed / time, 1);
        float eased = Ease(backwards ? 1 - ratio : ratio);
        if (spin)
            transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y, fromAngle + turns * 360 * eased);
        else
        {
            int legs = path.Length - 1;
            int leg = Math.Min(Math.Max((int)(eased * legs), 0), legs - 1);
            float u = eased * legs - leg;
            transform.position = path[leg] + (path[leg + 1] - path[leg]) * u;
        }
        if (ratio < 1)
            return;
        if (loopType == "none")
            Destroy(this);
        passed = 0;
        backwards = loopType == "pingPong" && !backwards;
    }

    static Vector3[] Prepend(Vector3 first, Vector3[] rest)
    {
        var all = new Vector3[rest.Length + 1];
        all[0] = first;
        rest.CopyTo(all, 1);
        return all;
    }

    float Ease(float t)
    {
        if (easeType != "easeInOutBack")
            return t;
        const float s = 1.70158f * 1.525f;
        return t < 0.5f ? 2 * t * t * ((s + 1) * 2 * t - s) : 1 + 2 * (t - 1) * (t - 1) * ((s + 1) * 2 * (t - 1) + s);
    }
}
