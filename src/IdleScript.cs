/*
 * Sets the Jump, Attack1, Attack2 and Creeping animator bools to false each time the animator
 * enters this state.
 */
using UnityEngine;

public class IdleScript : StateMachineBehaviour
{
    override public void OnStateEnter(Animator animator, AnimatorStateInfo Idle, int layerIndex)
    {
        animator.SetBool("Jump", false);
        animator.SetBool("Attack1", false);
        animator.SetBool("Attack2", false);
        animator.SetBool("Creeping", false);
       }
}
