/*
 * Plays a sound by id: the clip is loaded from the Resources path Sounds/ plus the id and played
 * once on this object's AudioSource.
 */
using UnityEngine;

namespace BakingCommon
{
    /// <summary>
    /// 声音管理: 按编号从Resources/Sounds加载并播放音效
    /// </summary>
    [RequireComponent(typeof(AudioSource))]
    public class SoundManager : Singleton<SoundManager>
    {
        public AudioClip LoadSound(string id)
        {
            return Resources.Load<AudioClip>("Sounds/" + id);
        }

        public void PlaySound(string id)
        {
            GetComponent<AudioSource>().PlayOneShot(LoadSound(id));
        }
    }
}
