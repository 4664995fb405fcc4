/*
 * A Unity component that holds a mesh and a float setting as public fields.
 */
using UnityEngine;

namespace Sollevik.CrystalGenerator
{
    public class CrystalGenerator : MonoBehaviour
    {
        public Mesh CrystalShape;
        public float NewCrystalSize;
    }
}
