/*
 * Builds expression-tree nodes for bitwise and shift operators, plus a string constant. Each
 * operator node keeps its operand nodes and passes the Operation base an Integer data type and a
 * flag that is true when any operand depends on variables. A node built only from constant
 * operands therefore reports no variable dependency. StringConstant instead passes the String type
 * and its value to Constant<string>.
 */
namespace Jace.Operations {
    
    public class BitNot : Operation {
        /// <summary>
        /// The variable-dependency flag comes straight from the single operand, so a null arg
        /// throws NullReferenceException before Arg1 is assigned.
        /// </summary>
        public BitNot(Operation arg) : 
                base(Jace.DataType.Integer, arg.DependsOnVariables) {
            Arg1 = arg;
        }
        
        public Operation Arg1 {
            get;
            // The internal setter only stores the new node and does not recompute the flag given
            // to the base constructor.
            internal set;
        }
    }
    
    public class BitXor : Operation {
        /// <summary>
        /// The flag is an OR of both operands: x ^ 3 gives true || false, which is true, while 5 ^
        /// 3 gives false.
        /// </summary>
        public BitXor(Operation arg1, Operation arg2) : 
                base(Jace.DataType.Integer, 
                        (arg1.DependsOnVariables || arg2.DependsOnVariables)) {
            Arg1 = arg1;
            Arg2 = arg2;
        }
        
        public Operation Arg1 {
            get;
            internal set;
        }
        
        public Operation Arg2 {
            get;
            internal set;
        }
    }
    
    public class BitOr : Operation {
        public BitOr(Operation arg1, Operation arg2) : 
                base(Jace.DataType.Integer, 
                        (arg1.DependsOnVariables || arg2.DependsOnVariables)) {
            Arg1 = arg1;
            Arg2 = arg2;
        }
        
        public Operation Arg1 {
            get;
            internal set;
        }
        
        public Operation Arg2 {
            get;
            internal set;
        }
    }
    
    public class BitAnd : Operation {
        public BitAnd(Operation arg1, Operation arg2) : 
                base(Jace.DataType.Integer, 
                        (arg1.DependsOnVariables || arg2.DependsOnVariables)) {
            Arg1 = arg1;
            Arg2 = arg2;
        }
        
        public Operation Arg1 {
            get;
            internal set;
        }
        
        public Operation Arg2 {
            get;
            internal set;
        }
    }
    
    public class ShiftRight : Operation {
        /// <summary>
        /// Shift is the shift-count node, and its variable dependency counts the same as that of
        /// the shifted value.
        /// </summary>
        public ShiftRight(Operation arg, Operation shift) : 
                base(Jace.DataType.Integer, 
                        (arg.DependsOnVariables || shift.DependsOnVariables)) {
            Arg1 = arg;
            Shift = shift;
        }
        
        public Operation Arg1 {
            get;
            internal set;
        }
        
        public Operation Shift {
            get;
            internal set;
        }
    }
    
    public class ShiftLeft : Operation {
        public ShiftLeft(Operation arg, Operation shift) : 
                base(Jace.DataType.Integer, 
                        (arg.DependsOnVariables || shift.DependsOnVariables)) {
            Arg1 = arg;
            Shift = shift;
        }
        
        public Operation Arg1 {
            get;
            internal set;
        }
        
        public Operation Shift {
            get;
            internal set;
        }
    }
    
    public class StringConstant : Constant<string> {
        /// <summary>
        /// Marks the value as String, so it does not take the Integer type used by the operator
        /// nodes above.
        /// </summary>
        public StringConstant(string value) : 
                base(Jace.DataType.String, value) {
        }
    }
}
