/*
 * Reports entry into and exit from its animator state by sending OnEnterAnima or OnExitAnima, with
 * StateName as the argument, to the animator's GameObject.
 */
using UnityEngine;

public class AnimaStateListener : StateMachineBehaviour
{
    public string StateName;

    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        animator.gameObject.SendMessage("OnEnterAnima", this.StateName);
    }

    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        animator.gameObject.SendMessage("OnExitAnima", this.StateName);
    }
}
