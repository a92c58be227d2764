// Plain stand-in for RimWorld. As the game, it kills a pawn per life stage given.
using Verse;

foreach (var stage in args)
{
    var pawn = new Pawn { ageTracker = new Pawn_AgeTracker { CurLifeStageIndex = int.Parse(stage) } };
    new TALDEVIO.Explosion().PawnDied(new Corpse { InnerPawn = pawn });
}

namespace Verse
{
    public class RulePackDef
    {
    }

    public abstract class DeathActionWorker
    {
        public virtual RulePackDef DeathRules => null;
        public virtual bool DangerousInMelee => false;
        public abstract void PawnDied(Corpse corpse);
    }

    public class Pawn_AgeTracker
    {
        public int CurLifeStageIndex;
    }

    public class Pawn
    {
        public Pawn_AgeTracker ageTracker;
    }

    public class Corpse
    {
        public Pawn InnerPawn;
        public object Position, Map;
    }

    public static class GenExplosion
    {
        public static void DoExplosion(object center, object map, float radius, string damType, Pawn instigator)
        {
            // This stub only prints the damage type and radius, while RimWorld's DoExplosion
            // spawns a real explosion on the map.
            System.Console.WriteLine($"{damType} explosion, radius {radius}");
        }
    }
}

namespace RimWorld
{
    public static class RulePackDefOf
    {
        public static Verse.RulePackDef Transition_DiedExplosive;
    }

    public static class DamageDefOf
    {
        public const string Flame = "Flame";
    }
}
