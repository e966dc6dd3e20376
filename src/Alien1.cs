using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-1 alien (named "1.1"); two of them merge through "oneAlienValue".
/// </summary>
public class Alien1 : Creature
{
    public override int tierIndex { get { return 0; } }
    public override bool isAlien { get { return true; } }
    public override string mergeKey { get { return "oneAlienValue"; } }
}
