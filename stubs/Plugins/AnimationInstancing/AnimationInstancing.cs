// Stand-in for AnimationInstancing's AnimationInstancing component: a clip player over its AnimationInfo list (frames advance with Time.time); drawing parts only hold their values.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

namespace AnimationInstancing
{
    public class AnimationInstancing : MonoBehaviour
    {
        // One level of detail's renderers; no member of it is used.
        public class LodInfo
        {
        }

        public Transform worldTransform;
        public GameObject prototype;
        public BoundingSphere boundingSpere;
        public float playSpeed = 1f;
        public ShadowCastingMode shadowCastingMode;
        public bool receiveShadow;
        public int layer;
        public bool applyRootMotion;
        public int bonePerVertex = 4;
        public float curFrame;
        public float preAniFrame;
        public int aniIndex = -1;
        public int preAniIndex = -1;
        public int aniTextureIndex = -1;
        public float transitionProgress;
        public List<AnimationInfo> aniInfo;
        public LodInfo[] lodInfo;
        public int lodLevel;
        public bool visible = true;
        public AnimationInstancing parentInstance;
        public WrapMode Mode;

        ExtraBoneInfo extraBoneInfo;
        bool isReady;
        bool isPlaying;
        bool isPause;
        float transitionDuration;
        float lastTime;

        public bool InitializeAnimation()
        {
            isReady = aniInfo != null && aniInfo.Count > 0;
            return isReady;
        }

        public void Prepare(List<AnimationInfo> infoList, ExtraBoneInfo extraBoneInfo)
        {
            aniInfo = infoList;
            this.extraBoneInfo = extraBoneInfo;
            InitializeAnimation();
        }

        public bool IsReady()
        {
            return isReady;
        }

        public int GetAnimationCount()
        {
            return aniInfo != null ? aniInfo.Count : 0;
        }

        AnimationInfo Info(int index)
        {
            return aniInfo != null && index >= 0 && index < aniInfo.Count ? aniInfo[index] : null;
        }

        int IndexOf(string name)
        {
            return aniInfo != null ? aniInfo.FindIndex(a => a.animationName == name) : -1;
        }

        public AnimationInfo GetCurrentAnimationInfo()
        {
            return Info(aniIndex);
        }

        public AnimationInfo GetPreAnimationInfo()
        {
            return Info(preAniIndex);
        }

        public void PlayAnimation(string name)
        {
            PlayAnimation(IndexOf(name));
        }

        // An unknown clip leaves the current one playing.
        public void PlayAnimation(int animationIndex)
        {
            CrossFade(animationIndex, 0f);
        }

        public void CrossFade(string animationName, float duration)
        {
            CrossFade(IndexOf(animationName), duration);
        }

        // The previous clip keeps playing while transitionProgress goes from 0 to 1 over `duration` seconds.
        public void CrossFade(int animationIndex, float duration)
        {
            AnimationInfo info = Info(animationIndex);
            if (info == null)
            {
                return;
            }
            preAniIndex = aniIndex;
            preAniFrame = curFrame;
            aniIndex = animationIndex;
            curFrame = 0f;
            Mode = info.wrapMode;
            transitionDuration = duration;
            transitionProgress = duration > 0f && isPlaying ? 0f : 1f;
            isPlaying = true;
            isPause = false;
            lastTime = Time.time;
        }

        public bool IsLoop()
        {
            return Mode == WrapMode.Loop;
        }

        public bool IsPlaying()
        {
            return isPlaying;
        }

        public bool IsPause()
        {
            return isPause;
        }

        public void Pause()
        {
            isPause = true;
        }

        public void Resume()
        {
            isPause = false;
            lastTime = Time.time;
        }

        public void Stop()
        {
            isPlaying = false;
            isPause = false;
        }

        void Update()
        {
            UpdateAnimation();
        }

        // Advances by the time since the last advance, so calling it again in the same frame changes nothing.
        public void UpdateAnimation()
        {
            float dt = Time.time - lastTime;
            lastTime = Time.time;
            AnimationInfo info = Info(aniIndex);
            if (!isPlaying || isPause || info == null || dt <= 0f)
            {
                return;
            }
            dt *= playSpeed;
            if (transitionProgress < 1f)
            {
                AnimationInfo pre = Info(preAniIndex);
                if (pre != null)
                {
                    preAniFrame = System.Math.Min(preAniFrame + dt * pre.fps, Mathf.Max(pre.totalFrame - 1, 0));
                }
                transitionProgress = System.Math.Min(1f, transitionProgress + dt / transitionDuration);
            }
            float from = curFrame;
            curFrame += dt * info.fps;
            if (curFrame < info.totalFrame)
            {
                SendEvents(info, from, curFrame);
            }
            else if (IsLoop() && info.totalFrame > 0)
            {
                curFrame %= info.totalFrame;
                SendEvents(info, from, info.totalFrame);
                SendEvents(info, 0f, curFrame);
            }
            else
            {
                curFrame = Mathf.Max(info.totalFrame - 1, 0);
                SendEvents(info, from, info.totalFrame);
                isPlaying = false;
            }
        }

        // Sends the clip's events whose frame lies in [from, to).
        void SendEvents(AnimationInfo info, float from, float to)
        {
            if (info.eventList == null)
            {
                return;
            }
            foreach (AnimationEvent evt in info.eventList)
            {
                float frame = evt.time * info.fps;
                if (frame >= from && frame < to)
                {
                    gameObject.SendMessage(evt.function, evt);
                }
            }
        }

        // Level of detail belongs to drawing: lodLevel keeps what it is set to.
        public void UpdateLod(Vector3 cameraPosition)
        {
        }

        /// <summary>
        /// This stub ignores boneName and only sets parentInstance, unlike the library, which looks
        /// up the named bone and binds the attachment to it.
        /// </summary>
        public void Attach(string boneName, AnimationInstancing attachment)
        {
            attachment.parentInstance = this;
        }

        public void Deattach(AnimationInstancing attachment)
        {
            if (attachment.parentInstance == this)
            {
                attachment.parentInstance = null;
            }
        }
    }
}
