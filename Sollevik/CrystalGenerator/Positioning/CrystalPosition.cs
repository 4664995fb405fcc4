/*
 * The abstract base for components that take a CrystalGenerator, draw a preview and return a
 * Vector3 position.
 */
using UnityEngine;

namespace Sollevik.CrystalGenerator.Positioning
{
    public abstract class CrystalPosition : MonoBehaviour
    {
        public abstract void Preview(CrystalGenerator Generator);

        public abstract Vector3 CalculatePosition(CrystalGenerator Generator);
    }
}
