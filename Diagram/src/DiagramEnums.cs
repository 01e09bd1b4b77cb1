/*
 * Enumerations for the diagram's x scaling, memory handling, slot state and shown buffer.
 */
namespace Diagram
{
    public enum ScaleMode { Local, Manual, Global }

    public enum MemoryMode { Stop, Overwrite, Continue }

    public enum DataState : byte { Valid, Invalid, Interpolated }

    public enum DataBuffer { Data1, Data2 }
}
