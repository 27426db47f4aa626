/*
 * The base for expression nodes: the constructor records each node's data type and whether it
 * depends on variables. The internal setters leave both read-only outside this assembly.
 */
namespace Jace.Operations {
    
    public abstract class Operation {
        public Operation(Jace.DataType dataType, bool dependsOnVariables) {
            DataType = dataType;
            DependsOnVariables = dependsOnVariables;
        }
        
        public Jace.DataType DataType {
            get;
            internal set;
        }
        
        public bool DependsOnVariables {
            get;
            internal set;
        }
    }
}
