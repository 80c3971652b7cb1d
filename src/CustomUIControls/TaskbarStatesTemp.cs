namespace NorraBex { public partial class Configuration : System.Windows.Forms.Form { public enum TaskbarStates : int { hidden = 0, appearing = 1, visible = 2, disappearing = 3 } } }
