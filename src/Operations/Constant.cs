/*
 * A leaf node holding a fixed value of type T, created as not depending on variables.
 */
namespace Jace.Operations {
    
    public class Constant<T> : Operation {
        public Constant(Jace.DataType dataType, T value) : 
                base(dataType, false) {
            Value = value;
        }
        
        public T Value {
            get;
            internal set;
        }
    }
}
