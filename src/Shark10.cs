using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-10 shark (named "10"); two of them merge through "tenValue".
/// </summary>
public class Shark10 : Creature
{
    public override int tierIndex { get { return 9; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "tenValue"; } }
}
