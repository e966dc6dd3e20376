using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-5 alien (named "1.5"); two of them merge through "fiveAlienValue".
/// </summary>
public class Alien5 : Creature
{
    public override int tierIndex { get { return 4; } }
    public override bool isAlien { get { return true; } }
    public override string mergeKey { get { return "fiveAlienValue"; } }
}
