using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.PUN;
using Varwin.UI;

namespace Varwin
{
    public partial class LogicOfScene137 : Varwin.SceneLogic
    {
        private SceneLogic.LogicVariable Etap;
        private SceneLogic.LogicVariable Peremenoya10;
        private SceneLogic.LogicVariable Zona_balka1;
    }
}
