using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-13 shark (named "13"); two of them merge through "thirteenValue".
/// </summary>
public class Shark13 : Creature
{
    public override int tierIndex { get { return 12; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "thirteenValue"; } }
}
