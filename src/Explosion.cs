/*
 * Sets off a flame explosion at a dying pawn's corpse, with a radius that grows with the pawn's
 * life stage.
 */
using RimWorld;
using Verse;

namespace TALDEVIO
{
    internal class Explosion : DeathActionWorker
    {
        public override RulePackDef DeathRules => RulePackDefOf.Transition_DiedExplosive;

        public override bool DangerousInMelee => true;

        public override void PawnDied(Corpse corpse)
        {
            float radius;
            // Life stage index 0 gives radius 15.9, index 1 gives 30.9, and any other index gives
            // 60.9.
            if (corpse.InnerPawn.ageTracker.CurLifeStageIndex == 0)
            {
                radius = 15.9f;
            }
            else if (corpse.InnerPawn.ageTracker.CurLifeStageIndex == 1)
            {
                radius = 30.9f;
            }
            else
            {
                radius = 60.9f;
            }
            // The dead pawn itself is passed as the explosion's instigator.
            GenExplosion.DoExplosion(corpse.Position, corpse.Map, radius, DamageDefOf.Flame, corpse.InnerPawn);
        }
    }
}
