using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-4 shark (named "4"); two of them merge through "fourValue".
/// </summary>
public class Shark4 : Creature
{
    public override int tierIndex { get { return 3; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "fourValue"; } }
}
