/*
 * Extension methods and shared constants that shorten the building of CodeDom expression trees.
 * Generator code can chain member access, calls and array indexing off any CodeExpression, and can
 * refer to common literals and type references without spelling out each constructor.
 */
using System;
using System.CodeDom;

namespace WebServices.Services {
    static class CodeDomEx {
        public static CodePropertyReferenceExpression Prop(this CodeExpression self, string name) => new CodePropertyReferenceExpression(self, name);
        public static CodeFieldReferenceExpression Field(this CodeExpression self, string name) => new CodeFieldReferenceExpression(self, name);
        public static CodeMethodInvokeExpression Method(this CodeExpression self, string name, params CodeExpression[] parameters) => new CodeMethodInvokeExpression(self, name, parameters);
        public static CodeArrayIndexerExpression Index(this CodeExpression self, CodeExpression index) => new CodeArrayIndexerExpression(self, index);
        /// <summary>
        /// Emits a two-dimensional array access such as a[i, j], not a jagged a[i][j].
        /// </summary>
        public static CodeArrayIndexerExpression Index(this CodeExpression self, CodeExpression index1, CodeExpression index2) => new CodeArrayIndexerExpression(self, index1, index2);
        public static CodeTypeReferenceExpression Type<T>() => new CodeTypeReferenceExpression(typeof(T));
        public static CodeTypeReferenceExpression Type(Type t) => new CodeTypeReferenceExpression(t);
        /// <summary>
        /// Each of these properties hands out one shared instance, so the same node object may
        /// appear in many generated trees.
        /// </summary>
        public static CodeThisReferenceExpression Self { get; } = new CodeThisReferenceExpression();
        public static CodePrimitiveExpression Zero32 { get; } = new CodePrimitiveExpression(0);
        public static CodePrimitiveExpression One32 { get; } = new CodePrimitiveExpression(1);
        public static CodePrimitiveExpression EmptyString { get; } = new CodePrimitiveExpression(String.Empty);
        /// <summary>
        /// A CodePrimitiveExpression built with no value holds null and is emitted as the
        /// language's null literal.
        /// </summary>
        public static CodeExpression Null { get; } = new CodePrimitiveExpression();
        /// <summary>
        /// True and False have internal setters, so code in this assembly can replace the node that
        /// every later use receives.
        /// </summary>
        public static CodeExpression False { get; internal set; } = new CodePrimitiveExpression(false);
        public static CodeExpression True { get; internal set; } = new CodePrimitiveExpression(true);
    }
}
