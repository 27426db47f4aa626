/*
 * Checks that the bitwise, shift and string-constant nodes keep the operands they are given and
 * report an integer or string type and their variable dependence. An integer constant and a local
 * node that depends on variables are combined in three orders, and each two-operand node must
 * depend on variables exactly when either operand does.
 */
using Jace.Operations;
using Xunit;

namespace Jace.Tests {
    
    public class OperationTests {
        // A caller's own node that depends on variables.
        class Variable : Operation {
            /// <summary>
            /// Passing true makes this the one node in the tests that depends on variables.
            /// </summary>
            public Variable() : base(Jace.DataType.Integer, true) {
            }
        }
        
        static readonly Operation c = new Constant<int>(Jace.DataType.Integer, 1);
        static readonly Operation v = new Variable();
        /// <summary>
        /// With no variable-variable pair, the expected dependence a == v || b == v is false only
        /// for (c, c).
        /// </summary>
        static readonly (Operation, Operation)[] pairs = { (c, v), (v, c), (c, c) };
        
        /// <summary>
        /// Every bitwise and shift node here is expected to have the Integer type, whatever its
        /// operands are.
        /// </summary>
        static void AssertInteger(Operation node, bool dependsOnVariables) {
            Assert.Equal(Jace.DataType.Integer, node.DataType);
            Assert.Equal(dependsOnVariables, node.DependsOnVariables);
        }
        
        [Fact]
        public void BitwiseNodesKeepOperandsAndDependOnAnyOperand() {
            var not = new BitNot(v);
            Assert.Same(v, not.Arg1);
            AssertInteger(not, true);
            // A unary node over a constant must not depend on variables.
            AssertInteger(new BitNot(c), false);
            foreach (var (a, b) in pairs) {
                var and = new BitAnd(a, b);
                var or = new BitOr(a, b);
                var xor = new BitXor(a, b);
                Assert.Equal((a, b), (and.Arg1, and.Arg2));
                Assert.Equal((a, b), (or.Arg1, or.Arg2));
                Assert.Equal((a, b), (xor.Arg1, xor.Arg2));
                foreach (var node in new Operation[] { and, or, xor })
                    AssertInteger(node, a == v || b == v);
            }
        }
        
        [Fact]
        public void ShiftNodesKeepArgAndShiftAndDependOnEither() {
            foreach (var (a, shift) in pairs) {
                var left = new ShiftLeft(a, shift);
                var right = new ShiftRight(a, shift);
                // Shift nodes expose their second operand as Shift, not Arg2.
                Assert.Equal((a, shift), (left.Arg1, left.Shift));
                Assert.Equal((a, shift), (right.Arg1, right.Shift));
                AssertInteger(left, a == v || shift == v);
                AssertInteger(right, a == v || shift == v);
            }
        }
        
        [Fact]
        public void StringConstantKeepsValueAndDependsOnNoVariables() {
            var node = new StringConstant("abc");
            Assert.Equal("abc", node.Value);
            Assert.Equal(Jace.DataType.String, node.DataType);
            Assert.False(node.DependsOnVariables);
        }
    }
}
