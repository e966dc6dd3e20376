// Stand-in for the NGUI widgets the scripts use: labels, 2D sprites, sprite animations (the art
// is missing, so frames are blank) and the scale tween.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UI2DSprite : UIWidget { }

/// <summary>Plays its frames at its rate and stops after the last unless it loops.</summary>
public class UI2DSpriteAnimation : MonoBehaviour
{
    public int framerate = 30;
    public int frameCount = 10;
    public bool loop;
    bool playing;
    float elapsed;

    public bool isPlaying { get { return playing; } }
    public void Play() { playing = true; elapsed = 0f; }
    public void Pause() { playing = false; }

    void Update()
    {
        if (!playing) return;
        elapsed += Time.deltaTime;
        if (!loop && elapsed * framerate >= frameCount) playing = false;
    }
}

public class UITweener : MonoBehaviour
{
    public float duration = 1f;
    protected float elapsed;
}

/// <summary>Scales its object from `from` to `to` over its duration.</summary>
public class TweenScale : UITweener
{
    public Vector3 from = new Vector3(1f, 1f, 1f), to = new Vector3(1f, 1f, 1f);

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = elapsed >= duration ? 1f : elapsed / duration;
        transform.localScale = from + (to - from) * t;
    }
}
