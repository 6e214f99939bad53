/*
 * Adds per-frame driving to the base client. The first Init creates a GameObject kept across scene
 * loads, whose Updater component calls Update on this client each frame, and Dispose destroys that
 * object.
 */
using UnityEngine;

/// <summary>
/// Lua持有的Socket客户端，每帧驱动SocketClientBase.Update
/// </summary>
public class SocketClient : SocketClientBase
{
    public new delegate void PacketDelegate(int socketType, NetPacketBase data);

    private GameObject _updater;

    public override void Init(int socketType)
    {
        base.Init(socketType);
        // Repeated Init calls reuse the existing updater.
        if (_updater == null)
        {
            _updater = new GameObject("SocketClient_" + socketType);
            Object.DontDestroyOnLoad(_updater);
            _updater.AddComponent<Updater>().client = this;
        }
    }

    public override void Dispose()
    {
        base.Dispose();
        if (_updater != null)
        {
            Object.Destroy(_updater);
            _updater = null;
        }
    }

    private class Updater : MonoBehaviour
    {
        public SocketClient client;

        void Update()
        {
            client.Update();
        }
    }
}
