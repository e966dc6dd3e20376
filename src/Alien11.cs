using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-11 alien (named "1.11"); two of them merge through "elevenAlienValue".
/// </summary>
public class Alien11 : Creature
{
    public override int tierIndex { get { return 10; } }
    public override bool isAlien { get { return true; } }
    public override string mergeKey { get { return "elevenAlienValue"; } }
}
