/*
 * Keeps an in-memory cache of downloaded textures keyed by image URL, so an image fetched once can
 * be shown again without another request. ClearAll destroys every cached texture and then empties
 * the cache.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AlroZa
{
    [DisallowMultipleComponent]
    public class WebTextureComponent : LQComponent
    {
        private Dictionary<string, Texture2D> m_WebTexture;


        protected override void Awake()
        {
            base.Awake();

            m_WebTexture = new Dictionary<string, Texture2D>();
        }

        [LuaInterface.NoToLuaAttribute]
        public void AddWebTexture(string imageUrl, Texture2D texture2D)
        {
            if (string.IsNullOrEmpty(imageUrl))
            {
                throw new System.Exception("AddWebTexture param imageUrl is null!");
            }

            if (texture2D == null)
            {
                throw new System.Exception("AddWebTexture param texture2D is null!");
            }

            // Adding a URL that is already cached replaces its texture. The previous texture is
            // not destroyed here.
            if (m_WebTexture.ContainsKey(imageUrl) == false)
            {
                m_WebTexture.Add(imageUrl, texture2D);
            }
            else
            {
                m_WebTexture[imageUrl] = texture2D;
            }
        }

        [LuaInterface.NoToLuaAttribute]
        public Texture2D GetWebTexture(string imageUrl)
        {
            // A URL that is not cached returns null rather than throwing. A null URL still throws,
            // because Dictionary rejects null keys.
            if (m_WebTexture.TryGetValue(imageUrl, out var texture) == false)
            {
                return null;
            }
            return texture;
        }

        [LuaInterface.NoToLuaAttribute]
        public void RemoveWebTexture(string imageUrl)
        {
            // Removal drops only the cache entry and leaves the texture object alive.
            if (m_WebTexture.ContainsKey(imageUrl))
            {
                m_WebTexture.Remove(imageUrl);
            }
        }

        public void ClearAll()
        {
            // Destroy is called on each texture before the dictionary is cleared, so any
            // references held elsewhere now point to destroyed objects.
            foreach (var item in m_WebTexture)
            {
                UnityEngine.Object.Destroy(item.Value);
            }
            m_WebTexture.Clear();
        }
    }
}
