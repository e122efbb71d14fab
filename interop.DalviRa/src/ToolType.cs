/*
 * Tool kinds accepted by Create; the only value here is 1.
 */
namespace interop.DalviRa {
    public enum ToolType {
        
        cmContourBoundary = 1,
    }
}
