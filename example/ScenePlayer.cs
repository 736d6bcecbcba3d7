// The Varwin player's part, and no more: loads a scene layout, makes each object with its descriptor, behaviours and
// wrapper, starts the scene's logic, then passes the user's typed actions on, running frames after each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Public;
using Varwin.Types.SocketPoint_fb0919fb53f9494fbd35deb998deacdc;
using Varwin.Types.TriggerZone;

namespace Example
{
    /// <summary>
    /// Collection and the running logic are static, so making a second player clears the first
    /// one's objects and stops its logic's coroutines.
    /// </summary>
    public class ScenePlayer
    {
        /// <summary>
        /// Simulated seconds per frame: every Coroutine.RunFrame call advances time by this much,
        /// so one second is 50 frames.
        /// </summary>
        public const float FrameLength = 0.02f;

        /// <summary>
        /// Every object gets all four, whatever its type, because Execute and Show read them from
        /// any object.
        /// </summary>
        private static readonly Type[] behaviours =
            { typeof(InteractionBehaviour), typeof(PhysicsBehaviour), typeof(VisualizationBehaviour), typeof(MotionBehaviour) };

        /// <summary>
        /// Type names by id, sorted so Show lists objects in ascending id order.
        /// </summary>
        private readonly SortedDictionary<int, string> typeNames = new SortedDictionary<int, string>();

        public readonly SceneLogic Logic;

        // The layout: a line "logic CLASSNAME", then one object a line, "ID TYPENAME X Y Z", with "inactive" after it for a hidden one.
        public ScenePlayer(string sceneFile)
        {
            // Clearing first keeps objects of an earlier scene from answering ids this layout
            // doesn't use.
            Collection.Clear();
            Type logicType = null;
            foreach (var words in File.ReadAllLines(sceneFile).Select(Words).Where(words => words.Length > 0))
            {
                if (words[0] == "logic")
                {
                    // The layout must have a logic line; if there are several, the last one
                    // counts.
                    logicType = FindType(type => type.Name == words[1] && typeof(SceneLogic).IsAssignableFrom(type));
                    continue;
                }
                // A repeated id replaces the earlier object both here and in Collection, as both
                // use the indexer.
                var id = int.Parse(words[0], CultureInfo.InvariantCulture);
                typeNames[id] = words[1];
                Collection.Register(id, Create(id, words));
            }
            // The logic starts only after every object is registered, so its startup code finds
            // them all by id.
            Logic = (SceneLogic) new GameObject(logicType.Name).AddComponent(logicType);
            Logic.StartLogic();
            // 0.1 s is 5 frames, which lets the logic's startup coroutine run before the first
            // command arrives.
            Wait(0.1f);
        }

        public static void Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: dotnet run --project Program.csproj -- SCENEFILE");
                return;
            }
            var player = new ScenePlayer(args[0]);
            string line;
            // Stops at the end of input or as soon as the logic has asked for another scene.
            while (Scene.Loaded == null && (line = Console.ReadLine()) != null)
            {
                var output = player.Execute(line);
                if (output.Length > 0)
                {
                    Console.WriteLine(output);
                }
            }
        }

        // One typed command: use ID, enter ZONE ID, connect SOCKET ID, call ID MEMBER [VALUE], wait SECONDS, show [ID].
        public string Execute(string line)
        {
            var words = Words(line);
            var output = "";
            try
            {
                // The when guards check the word count; a known command with the wrong count falls
                // through to default and is reported as unknown.
                switch (words.FirstOrDefault())
                {
                    case null:
                        return "";
                    case "wait" when words.Length == 2:
                        Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
                        return "";
                    case "show" when words.Length <= 2:
                        return Show(words.ElementAtOrDefault(1));
                    case "use" when words.Length == 2:
                        var used = Get<Wrapper>(words[1]);
                        used.GetBehaviour<InteractionBehaviour>().Use(null, used);
                        break;
                    case "enter" when words.Length == 3:
                        Get<ZoneWrapper>(words[1]).Enter(Get<Wrapper>(words[2]));
                        break;
                    case "connect" when words.Length == 3:
                        Get<SocketPointWrapper>(words[1]).Connect(Get<Wrapper>(words[2]));
                        break;
                    case "call" when words.Length is 3 or 4:
                        output = Call(Get<Wrapper>(words[1]), words[2], words.Skip(3).Select(Value).ToArray());
                        break;
                    default:
                        return $"unknown command: {line.Trim()}";
                }
                // One frame after each action lets coroutines started by its handlers take their
                // first step; wait and show return before this and add no frame.
                Coroutine.RunFrame(FrameLength);
                return output;
            }
            catch (Exception exception) when (exception is ArgumentException or FormatException or TargetInvocationException or
                TargetParameterCountException or InvalidOperationException)
            {
                return $"cannot {line.Trim()}: {(exception.InnerException ?? exception).Message}";
            }
        }

        /// <summary>
        /// Only spaces separate words; a run of them counts as one.
        /// </summary>
        private static string[] Words(string line) => line.Split(' ', StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// Searches only the assembly holding ScenePlayer and takes the first match.
        /// </summary>
        private static Type FindType(Func<Type, bool> match) =>
            typeof(ScenePlayer).Assembly.GetTypes().FirstOrDefault(match) ?? throw new ArgumentException("no such type");

        private static Wrapper Create(int id, string[] words)
        {
            // A layout type Fireworks needs a wrapper class FireworksWrapper; the component's type
            // is the type of a public field of the wrapper that holds a VarwinObject.
            var wrapperType = FindType(type => type.Name == words[1] + "Wrapper" && typeof(Wrapper).IsAssignableFrom(type));
            var objectType = wrapperType.GetFields().First(field => typeof(VarwinObject).IsAssignableFrom(field.FieldType)).FieldType;
            var gameObject = new GameObject($"{words[1]} {id}");
            gameObject.transform.position = new Vector3(
                float.Parse(words[2], CultureInfo.InvariantCulture),
                float.Parse(words[3], CultureInfo.InvariantCulture),
                float.Parse(words[4], CultureInfo.InvariantCulture));
            // Components go on before the wrapper is made, since wrapper constructors look them up
            // with GetComponent.
            gameObject.AddComponent<VarwinObjectDescriptor>();
            gameObject.AddComponent(objectType);
            foreach (var behaviour in behaviours)
            {
                gameObject.AddComponent(behaviour);
            }
            // Only the exact word inactive after the coordinates hides the object.
            gameObject.SetActive(words.ElementAtOrDefault(5) != "inactive");
            return (Wrapper) Activator.CreateInstance(wrapperType, gameObject);
        }

        /// <summary>
        /// A non-numeric id, an unused id and a wrapper of another type all give the same
        /// ArgumentException, which Execute reports.
        /// </summary>
        private static T Get<T>(string id) where T : Wrapper =>
            (int.TryParse(id, out var number) ? (Wrapper) Collection.Get(number) as T : null) ??
            throw new ArgumentException($"no {typeof(T).Name} with id {id}");

        /// <summary>
        /// Numbers become floats and anything else stays a string, so call 162 SetSpeed 3 passes
        /// 3f.
        /// </summary>
        private static object Value(string word) =>
            float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : word;

        // An action, or a property set or read, on the wrapper, as a logic block would.
        private static string Call(Wrapper wrapper, string member, object[] values)
        {
            // A method wins over a property of the same name; a wrong argument count throws
            // TargetParameterCountException, which Execute reports.
            var method = wrapper.GetType().GetMethod(member);
            if (method != null)
            {
                method.Invoke(wrapper, values);
                return "";
            }
            var property = wrapper.GetType().GetProperty(member) ?? throw new ArgumentException($"it has no {member}");
            if (values.Length == 0)
            {
                return $"{member} = {property.GetValue(wrapper)}";
            }
            property.SetValue(wrapper, values[0]);
            return "";
        }

        public void Wait(float seconds)
        {
            // The frame count is seconds / 0.02 rounded to even: 1 s gives 50 frames, while 0.01 s
            // gives 0.5, which rounds to 0, so no frame runs.
            for (var frame = 0; frame < Math.Round(seconds / FrameLength); frame++)
            {
                Coroutine.RunFrame(FrameLength);
            }
        }

        private string Show(string id)
        {
            var lines = new StringBuilder();
            // The id is compared as text, so show 07 matches no object with id 7.
            foreach (var (number, typeName) in typeNames.Where(entry => id == null || entry.Key.ToString() == id))
            {
                Wrapper wrapper = Collection.Get(number);
                var gameObject = wrapper.GetGameObject();
                var physics = wrapper.GetBehaviour<PhysicsBehaviour>();
                lines.AppendLine($"{number} {typeName} {(gameObject.activeSelf ? "active" : "inactive")} {gameObject.transform.position} " +
                    $"{wrapper.GetBehaviour<VisualizationBehaviour>().Color} {wrapper.GetBehaviour<InteractionBehaviour>().GrabbingSetter} " +
                    $"{physics.KinematicSetter} {physics.ObstacleSetter}");
            }
            // Empty when nothing matched.
            if (lines.Length == 0)
            {
                throw new ArgumentException($"no object with id {id}");
            }
            // The last line lists each logic variable, showing an unset one as null, with no line
            // break after it.
            return lines.Append(string.Join(", ", Logic.Variables.Select(entry => $"{entry.Key} = {entry.Value.Value ?? "null"}"))).ToString();
        }
    }
}
