/*
 * Picks a random offset for a new crystal: a direction sampled within the min/max angle ranges,
 * scaled by Boundary and a random fraction, optionally turned into the object's local frame.
 * Preview draws the boundary sphere, one sampled crystal and lines marking allowed angles.
 */
using UnityEngine;
using Sollevik.Core.Math;

namespace Sollevik.CrystalGenerator.Positioning
{
    public class CrystalPosition_RandomSphere : CrystalPosition
    {
        public Vector2 HitAngle_MIN = new Vector2(0, 0);
        public Vector2 HitAngle_MAX = new Vector2(360, 360);
        public float Boundary = 50;

        public bool ApplyLocalRotation = false;

        

        public override void Preview(CrystalGenerator Generator)
        {
            Gizmos.DrawWireSphere(transform.position, Boundary);
            Vector3 pos = CalculatePosition(Generator);
            Gizmos.DrawMesh(Generator.CrystalShape, transform.position + pos, Quaternion.identity, Vector3.one * Generator.NewCrystalSize);


            Gizmos.color = new Color32(128, 200, 0, 128);
            // Steps both angles from 0 to 354 in 6-degree steps and draws only where both lie
            // inside the min/max ranges.
            for (int x = 0; x < 60; x++)
            {
                float xx = x * 6;
                for (int y = 0; y < 60; y++)
                {
                    if (xx >= HitAngle_MIN.x && xx <= HitAngle_MAX.x)
                    {
                        float yy = y * 6;
                        if (yy >= HitAngle_MIN.y && yy <= HitAngle_MAX.y)
                        {
                            Vector3 DrawPos = MathUtilities.spherePosition(xx, yy) * Boundary;
                            // Each line ends at the center and is one twentieth of the scaled
                            // direction long.
                            Gizmos.DrawLine(transform.position - DrawPos / 20, transform.position);
                        }

                    }
                }
            }
            Gizmos.color = Color.white;
        }

        public Vector3 GetDirection()
        {
            float x = UnityEngine.Random.Range(HitAngle_MIN.x, HitAngle_MAX.x);
            float y = UnityEngine.Random.Range(HitAngle_MIN.y, HitAngle_MAX.y);
            Vector3 dir = MathUtilities.spherePosition(x, y);
            if (ApplyLocalRotation)
                return transform.TransformDirection(dir) * Boundary;
            else
                return dir * Boundary;
        }

        public override Vector3 CalculatePosition(CrystalGenerator Generator)
        {
            Vector3 dir = GetDirection();
            // With Boundary 50 and a random value of 0.4, the result is 20 times the sphere
            // direction.
            return dir * UnityEngine.Random.value;
        }
    }
}
