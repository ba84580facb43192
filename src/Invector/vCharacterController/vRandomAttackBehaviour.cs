/*
 * Animator state-machine behaviour that picks a random attack index on entering its state machine.
 */
using UnityEngine;

namespace Invector.vCharacterController
{
    public class vRandomAttackBehaviour : StateMachineBehaviour
    {
        public int attackCount;

        public override void OnStateMachineEnter(Animator animator, int stateMachinePathHash)
        {
            // Integer Random.Range excludes its maximum, so attackCount 3 yields 0, 1 or 2.
            animator.SetInteger("RandomAttack", Random.Range(0, attackCount));
        }
    }
}
