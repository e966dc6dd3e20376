using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-11 shark (named "11"); two of them merge through "elevenValue".
/// </summary>
public class Shark11 : Creature
{
    public override int tierIndex { get { return 10; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "elevenValue"; } }
}
