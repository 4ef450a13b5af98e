namespace Draberix { internal static class AssemblyMarker { } }
