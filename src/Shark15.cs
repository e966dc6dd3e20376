using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-15 shark (named "15"); two of them merge through "fifteenValue".
/// </summary>
public class Shark15 : Creature
{
    public override int tierIndex { get { return 14; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "fifteenValue"; } }
}
