using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-16 shark (named "16"); two of them merge through "sixteenValue".
/// </summary>
public class Shark16 : Creature
{
    public override int tierIndex { get { return 15; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "sixteenValue"; } }
}
