using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-14 shark (named "14"); two of them merge through "fourteenValue".
/// </summary>
public class Shark14 : Creature
{
    public override int tierIndex { get { return 13; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "fourteenValue"; } }
}
