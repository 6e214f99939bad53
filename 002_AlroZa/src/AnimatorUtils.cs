/*
 * Makes sure an animator runs through an AnimatorOverrideController so its clips can be
 * overridden. It returns the existing override controller, or wraps the current controller in a
 * new one and installs it. A null animator gives null.
 */
using UnityEngine;

public class AnimatorUtils
{
	public static AnimatorOverrideController SetAnimatorOverrideController(Animator animator)
	{
		if (animator == null)
		{
			return null;
		}
		AnimatorOverrideController animatorOverrideController;
		if ((animatorOverrideController = (animator.runtimeAnimatorController as AnimatorOverrideController)) != null)
		{
			return animatorOverrideController;
		}
		AnimatorOverrideController newOverrideController = new AnimatorOverrideController(animator.runtimeAnimatorController)
		{ };
		animator.runtimeAnimatorController = newOverrideController;
		return newOverrideController;
	}

}
