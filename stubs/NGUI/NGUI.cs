// Stand-in for the NGUI widgets the scripts use: labels, 2D sprites, sprite animations (the art
// is missing, so frames are blank) and the scale tween.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = new Color(1f, 1f, 1f);
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UI2DSprite : UIWidget { }

/// <summary>Plays its (blank) frames at its rate and stops after the last.</summary>
public class UI2DSpriteAnimation : MonoBehaviour
{
    const int framerate = 30, frameCount = 10;
    bool playing;
    float elapsed;

    public bool isPlaying { get { return playing; } }
    public void Play() { playing = true; elapsed = 0f; }
    public void Pause() { playing = false; }

    void Update()
    {
        if (!playing) return;
        elapsed += Time.deltaTime;
        if (elapsed * framerate >= frameCount) playing = false;
    }
}

/// <summary>Scales its object from `from` to `to` over its duration.</summary>
public class TweenScale : MonoBehaviour
{
    public Vector3 from = new Vector3(1f, 1f, 1f), to = new Vector3(1f, 1f, 1f);
    public float duration = 1f;
    float elapsed;

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = elapsed >= duration ? 1f : elapsed / duration;
        transform.localScale = from + (to - from) * t;
    }
}
