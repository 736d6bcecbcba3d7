// Stand-in for the Varwin player: the library objects that the scenes use, each a VarwinObject and its wrapper.
// What the user would see or hear of them is one log line when it happens.
using System;
using System.Collections;
using UnityEngine;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Public;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    public class Player : VarwinObject
    {
        public enum Gravity { GravityOn, GravityOff }

        public enum AllowedStates { Allowed, Prohibited }
    }

    public class PlayerWrapper : Wrapper
    {
        public readonly Player Player_0;

        public PlayerWrapper(GameObject gameObject) : base(gameObject)
        {
            Player_0 = gameObject.GetComponent<Player>();
        }

        public Player.Gravity GravitySetter
        {
            get;
            set => Debug.Log($"Player: gravity {field = value}");
        }

        public Player.AllowedStates IsTeleportationAllowed
        {
            get;
            set => Debug.Log($"Player: teleportation {field = value}");
        }

        public Player.AllowedStates IsWasdMovementAllowed
        {
            get;
            set => Debug.Log($"Player: WASD movement {field = value}");
        }
    }
}

namespace Varwin.Types.VarwinAudio_5224d1b14af24efa86f01b8fcc1065c3
{
    public class VarwinAudio : VarwinObject
    {
        public enum SetLoopedOptions { NotLooped, Looped }
    }

    public class VarwinAudioWrapper : Wrapper
    {
        public readonly VarwinAudio VarwinAudio_0;

        public VarwinAudioWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinAudio_0 = gameObject.GetComponent<VarwinAudio>();
        }

        public VarwinAudio.SetLoopedOptions SetLoopedOption { get; set; }

        public float Volume { get; set; } = 1f;

        public bool IsPlaying { get; private set; }

        public void Play()
        {
            IsPlaying = true;
            Debug.Log($"{GetGameObject().name}: plays, {SetLoopedOption}, volume {Volume}");
        }
    }
}

namespace Varwin.Types.SocketPoint_fb0919fb53f9494fbd35deb998deacdc
{
    public class SocketPoint : VarwinObject
    {
    }

    public class SocketPointWrapper : Wrapper
    {
        public readonly SocketPoint SocketPoint_0;

        public SocketPointWrapper(GameObject gameObject) : base(gameObject)
        {
            SocketPoint_0 = gameObject.GetComponent<SocketPoint>();
        }

        public delegate void ConnectHandler(Wrapper point, Wrapper sender);

        public event ConnectHandler OnConnect;

        // The host's call: the user connects an object to this point.
        public void Connect(Wrapper connected) => OnConnect?.Invoke(connected, this);

        // Moves this point onto the target, then connects the target to it.
        public IEnumerator ConnectWithAnimation(Wrapper target, float speed)
        {
            var move = GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(target, speed);
            while (move.MoveNext())
            {
                yield return move.Current;
            }
            Connect(target);
        }
    }
}

namespace Varwin.Types.TriggerZone
{
    public class Zone : VarwinObject
    {
    }

    public class ZoneWrapper : Wrapper
    {
        public readonly Zone Zone_0;

        public ZoneWrapper(GameObject gameObject) : base(gameObject)
        {
            Zone_0 = gameObject.GetComponent<Zone>();
        }

        public delegate void ObjectEnteredHandler(Wrapper zoneTarget, Wrapper sender);

        public event ObjectEnteredHandler Zone_0_ObjectEntered;

        // The host's call: an object enters the zone, which only an active zone detects.
        public void Enter(Wrapper target)
        {
            if (GetGameObject().activeSelf)
            {
                Zone_0_ObjectEntered?.Invoke(target, this);
            }
        }
    }
}

namespace Varwin.Types.TextObject
{
    public class Text : VarwinObject
    {
    }

    public class TextWrapper : Wrapper
    {
        public readonly Text Text_0;

        public TextWrapper(GameObject gameObject) : base(gameObject)
        {
            Text_0 = gameObject.GetComponent<Text>();
        }

        public string DisplayedText { get; private set; }

        public void SetTextBlockly(string text)
        {
            DisplayedText = text;
            Debug.Log($"{GetGameObject().name}: \"{text.Replace(Environment.NewLine, " ")}\"");
        }
    }
}
