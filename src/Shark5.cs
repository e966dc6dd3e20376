using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-5 shark (named "5"); two of them merge through "fiveValue".
/// </summary>
public class Shark5 : Creature
{
    public override int tierIndex { get { return 4; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "fiveValue"; } }
}
