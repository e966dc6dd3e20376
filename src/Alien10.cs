using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-10 alien (named "1.10"); two of them merge through "tenAlienValue".
/// </summary>
public class Alien10 : Creature
{
    public override int tierIndex { get { return 9; } }
    public override bool isAlien { get { return true; } }
    public override string mergeKey { get { return "tenAlienValue"; } }
}
