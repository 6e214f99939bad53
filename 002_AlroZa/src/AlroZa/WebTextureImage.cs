/*
 * Shows a web image on a RawImage, checking the shared texture cache first and otherwise starting
 * a web request whose result arrives as a global event. The event handlers are subscribed in Awake
 * and removed in OnDestroy. m_Serial holds the pending request's serial, with 0 meaning none,
 * which lets each instance ignore responses meant for other instances. A downloaded image is
 * decoded, shown and added to the cache under the request's URI.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace AlroZa
{
    public class WebTextureImage : MonoBehaviour
    {
        private string m_ImageUrl;

        [SerializeField]
        private RawImage m_RawImage;

        /// <summary>
        /// Serial of the outstanding request, or 0 when there is none. It is cleared when a
        /// response is handled or when a cached texture is used.
        /// </summary>
        private int m_Serial;

        private Texture2D m_Texture2D;

        private void Awake()
        {
            GameEntry.Event.Subscribe(WebRequestSuccessEventArgs.EventId, this.OnWebGetTextureSuccess);
            GameEntry.Event.Subscribe(WebRequestFailureEventArgs.EventId, this.OnWebGetTextureFailure);
        }

        public void LoadWebTexture(string imageUrl)
        {
            m_Texture2D = GameEntry.WebTexture.GetWebTexture(imageUrl);
            if (m_Texture2D != null)
            {
                // A cache hit cancels any request still pending from an earlier call, so that
                // request's late response cannot overwrite this texture.
                if (m_Serial != 0)
                {
                    GameEntry.WebRequest.RemoveWebRequest(m_Serial);
                    m_Serial = 0;
                }

                m_RawImage.texture = m_Texture2D;
                return;
            }

            // A new download replaces an earlier pending one, so only the latest URL can reach the
            // image.
            if (m_Serial != 0)
            {
                GameEntry.WebRequest.RemoveWebRequest(m_Serial);
            }

            m_Serial = GameEntry.WebRequest.AddWebTextureRequest(imageUrl);
        }

        public void ClearShowImage()
        {
            if (m_RawImage.texture)
            {
                m_RawImage.texture = null;
            }
        }

        private void OnDisable()
        {
            if (m_Serial != 0)
            {
                GameEntry.WebRequest.RemoveWebRequest(m_Serial);
            }
        }

        private void OnDestroy()
        {
            GameEntry.Event.Unsubscribe(WebRequestSuccessEventArgs.EventId, this.OnWebGetTextureSuccess);
            GameEntry.Event.Unsubscribe(WebRequestFailureEventArgs.EventId, this.OnWebGetTextureFailure);

            if (m_Serial != 0)
            {
                GameEntry.WebRequest.RemoveWebRequest(m_Serial);
            }

            m_Serial = 0;
        }


        private void OnWebGetTextureSuccess(object sender, GameEventArgs e)
        {
            WebRequestSuccessEventArgs ne = e as WebRequestSuccessEventArgs;
            if (ne == null)
            {
                return;
            }

            // Every instance receives every response. Matching the serial keeps only the instance
            // that made the request.
            if (ne.SerialId != m_Serial)
            {
                return;
            }

            // The 0x0 texture is only a placeholder; LoadImage resizes it to the dimensions of the
            // decoded image.
            m_Texture2D = new Texture2D(0, 0, TextureFormat.RGBA32, false);
            m_Texture2D.LoadImage(ne.GetWebResponseBytes());
            m_RawImage.texture = m_Texture2D;

            // The texture is cached under the URI reported by the response, which is the key that
            // later LoadWebTexture calls look up.
            GameEntry.WebTexture.AddWebTexture(ne.WebRequestUri, m_Texture2D);
            m_Serial = 0;
        }

        private void OnWebGetTextureFailure(object sender, GameEventArgs e)
        {
        }
    }
}
