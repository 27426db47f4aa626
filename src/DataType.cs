/*
 * Names the value kinds an operation node carries: integer or string.
 */
namespace Jace {
    
    public enum DataType {
        Integer,
        String
    }
}
