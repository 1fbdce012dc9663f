/*
 * Declares an empty Unity component class with no fields or behaviour.
 */
using UnityEngine;

namespace PopulationEngine {
  public class PopulationBase : MonoBehaviour {
  }
}
