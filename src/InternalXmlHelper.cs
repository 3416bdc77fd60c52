/*
 * Wraps LINQ to XML for value and attribute access on element sequences and for moving namespace
 * declarations out of elements. The sequence getters and setters act on the first element only and
 * ignore the rest. CreateNamespaceAttribute tags each xmlns attribute with its XNamespace as an
 * annotation, and the element overload of RemoveNamespaceAttributes acts only on declarations
 * carrying that tag. The object overload dispatches by runtime type: an XElement is processed at
 * once, while any other sequence is wrapped in a lazy Select through
 * RemoveNamespaceAttributesClosure, which hands every item the same prefix arrays and attribute
 * list, so declarations moved from one element are seen by the next.
 */
namespace WindowsApplication1 {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Linq;
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed partial class InternalXmlHelper {
        
        /// <summary>
        /// Every member is static, so the private constructor keeps the type from being
        /// instantiated.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private InternalXmlHelper() {
        }

        /// <summary>
        /// The loop returns on its first pass, so the result is the first element's value; an empty
        /// sequence gives null.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static string get_Value(System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> source) {
            foreach (System.Xml.Linq.XElement element in source) {
                return element.Value;
            }
            return null;
        }
        
        /// <summary>
        /// The break limits the write to the first element; an empty sequence changes nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static void set_Value(System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> source, string value) {
            foreach (System.Xml.Linq.XElement element in source) {
                element.Value = value;
                break;
            }
        }
        
        /// <summary>
        /// The string conversion of a missing attribute yields null, so null comes back both for an
        /// empty sequence and for a first element without the attribute.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static string get_AttributeValue(System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> source, System.Xml.Linq.XName name) {
            foreach (System.Xml.Linq.XElement element in source) {
                return ((string)(element.Attribute(name)));
            }
            return null;
        }

        /// <summary>
        /// Only the first element is touched; with a null value SetAttributeValue removes the
        /// attribute instead of setting it.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static void set_AttributeValue(System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> source, System.Xml.Linq.XName name, string value) {
            foreach (System.Xml.Linq.XElement element in source) {
                element.SetAttributeValue(name, value);
                break;
            }
        }
        
        /// <summary>
        /// Single-element form of the lookup above; source must not be null, since its Attribute
        /// method is called directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static string get_AttributeValue(System.Xml.Linq.XElement source, System.Xml.Linq.XName name) {
            return ((string)(source.Attribute(name)));
        }

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static void set_AttributeValue(System.Xml.Linq.XElement source, System.Xml.Linq.XName name, string value) {
            source.SetAttributeValue(name, value);
        }
        
        /// <summary>
        /// A null value yields no attribute at all rather than one with an empty value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Xml.Linq.XAttribute CreateAttribute(System.Xml.Linq.XName name, object value) {
            if ((value == null)) {
                return null;
            }
            else {
                return new System.Xml.Linq.XAttribute(name, value);
            }
        }
        
        /// <summary>
        /// The attribute text is the namespace URI; the attached XNamespace annotation is what
        /// RemoveNamespaceAttributes later reads to recognise declarations it may move.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Xml.Linq.XAttribute CreateNamespaceAttribute(System.Xml.Linq.XName name, System.Xml.Linq.XNamespace ns) {
            System.Xml.Linq.XAttribute attr = new System.Xml.Linq.XAttribute(name, ns.NamespaceName);
            attr.AddAnnotation(ns);
            return attr;
        }
        
        /// <summary>
        /// An XElement is handled in place, any other non-null IEnumerable is wrapped lazily, and
        /// everything else, including null, is returned as it is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static object RemoveNamespaceAttributes(string[] inScopePrefixes, System.Xml.Linq.XNamespace[] inScopeNs, System.Collections.Generic.List<System.Xml.Linq.XAttribute> attributes, object obj) {
            if ((obj != null)) {
                System.Xml.Linq.XElement elem = (obj as System.Xml.Linq.XElement);
                if ((elem != null)) {
                    return RemoveNamespaceAttributes(inScopePrefixes, inScopeNs, attributes, elem);
                }
                System.Collections.IEnumerable enumerable = (obj as System.Collections.IEnumerable);
                if ((enumerable != null)) {
                    return RemoveNamespaceAttributes(inScopePrefixes, inScopeNs, attributes, enumerable);
                }
            }
            return obj;
        }
        
        /// <summary>
        /// Walks the element's attributes in order and, for each annotated namespace declaration,
        /// picks one of three outcomes: drop it as a duplicate, keep it where it is, or move it
        /// into attributes. Example: with prefix "p" in scope bound to namespace A, an xmlns:p for
        /// A is removed, while an xmlns:p for B stays on the element because it rebinds the prefix
        /// locally.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Xml.Linq.XElement RemoveNamespaceAttributes(string[] inScopePrefixes, System.Xml.Linq.XNamespace[] inScopeNs, System.Collections.Generic.List<System.Xml.Linq.XAttribute> attributes, System.Xml.Linq.XElement e) {
            if ((e != null)) {
                System.Xml.Linq.XAttribute attr = e.FirstAttribute;
                while ((attr != null)) {
                    // We need to have the next attribute prior to moving
                    // it to a different element.
                    System.Xml.Linq.XAttribute next = attr.NextAttribute;
                    if (attr.IsNamespaceDeclaration) {
						System.Xml.Linq.XNamespace ns = attr.Annotation<XNamespace>();
                        // For xmlns:p the local name is "p", and for a default xmlns declaration
                        // it is "xmlns", so prefixes are compared by this name.
                        string declaredPrefix = attr.Name.LocalName;
                        // Declarations without an XNamespace annotation are left on the element.
                        if ((ns != null)) {
                            // Check that the attribute is:
                            // 1. not in scope with the same namespace, or,
                            // 2. that a different xmlns has been declared more local scope.
                            if (((inScopePrefixes != null) 
                                        && (inScopeNs != null))) {
                                // The two arrays are read in parallel by the same index, so
                                // inScopeNs needs at least as many entries as inScopePrefixes.
                                for (int i = 0; (i < inScopePrefixes.Length); i = (i + 1)) {
                                    string prefix = inScopePrefixes[i];
                                    System.Xml.Linq.XNamespace namespaceInScope = inScopeNs[i];
                                    // The first entry with a matching prefix decides; later
                                    // entries with that prefix are never checked.
                                    if (declaredPrefix.Equals(prefix)) {
                                        if ((ns == namespaceInScope)) {
                                            // We have a duplicate xmlns in scope so, remove it.
                                            attr.Remove();
                                        }
                                        // Clearing attr marks the declaration as settled, so the
                                        // list check and the move below are skipped for it; next
                                        // was saved first, so the walk goes on.
                                        attr = null;
                                        break;
                                    }
                                }
                            }
                            if ((attr != null)) {
                                // Now, check against local xmlns attribute declarations
                                if ((attributes != null)) {
                                    // The list holds declarations already moved from earlier
                                    // elements; a match here likewise removes an identical one and
                                    // keeps a rebinding one.
                                    for (int j = 0; (j < attributes.Count); j = (j + 1)) {
                                        System.Xml.Linq.XAttribute attrib = attributes[j];
                                        string attributePrefix = attrib.Name.LocalName;
                                        System.Xml.Linq.XNamespace attributeDeclaredNamespace = attrib.Annotation<System.Xml.Linq.XNamespace>();
                                        if ((attributeDeclaredNamespace != null)) {
                                            // If the last declared attribute is the same, move the attribute
                                            // to that element and don't move it up the XmlTree
                                            if (declaredPrefix.Equals(attributePrefix)) {
                                                if ((ns == attributeDeclaredNamespace)) {
                                                    attr.Remove();
                                                }
                                                attr = null;
                                                break;
                                            }
                                        }
                                    }
                                }
                                // Reached only by a declaration matched nowhere: it is detached
                                // from the element and appended, so later elements sharing the
                                // list treat it as already declared.
                                if ((attr != null)) {
                                    attr.Remove();
                                    attributes.Add(attr);
                                }
                            }
                        }
                    }
                    attr = next;
                }
            }
            // The same instance is returned, now changed in place.
            return e;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.IEnumerable RemoveNamespaceAttributes(string[] inScopePrefixes, System.Xml.Linq.XNamespace[] inScopeNs, System.Collections.Generic.List<System.Xml.Linq.XAttribute> attributes, System.Collections.IEnumerable obj) {
            // A null sequence comes back as it is. The items are processed as the result is read.
            if ((obj != null)) {
                // One closure serves every item, so all of them append to the single attributes
                // list passed in.
                RemoveNamespaceAttributesClosure closure = new RemoveNamespaceAttributesClosure(inScopePrefixes, inScopeNs, attributes);
                // A typed XElement sequence keeps its element type in the result; anything else is
                // cast to object, and items that are not elements pass through unchanged.
                System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> elems = (obj as System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement>);
                if ((elems != null)) {
                    return System.Linq.Enumerable.Select(elems, new System.Func<System.Xml.Linq.XElement, System.Xml.Linq.XElement>(closure.ProcessXElement));
                }
                return System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<object>(obj), new System.Func<object, object>(closure.ProcessObject));
            }
            return obj;
        }
        
        /// <summary>
        /// Holds the three arguments so the Select delegates can forward them to
        /// RemoveNamespaceAttributes for each item.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private sealed class RemoveNamespaceAttributesClosure {
            
            private readonly string[] m_inScopePrefixes;
            
            private readonly System.Xml.Linq.XNamespace[] m_inScopeNs;
            
            /// <summary>
            /// Stores the caller's list reference, not a copy, so moves made while enumerating
            /// appear in the caller's list.
            /// </summary>
            private readonly System.Collections.Generic.List<System.Xml.Linq.XAttribute> m_attributes;
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal RemoveNamespaceAttributesClosure(string[] inScopePrefixes, System.Xml.Linq.XNamespace[] inScopeNs, System.Collections.Generic.List<System.Xml.Linq.XAttribute> attributes) {
                this.m_inScopePrefixes = inScopePrefixes;
                this.m_inScopeNs = inScopeNs;
                this.m_attributes = attributes;
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal System.Xml.Linq.XElement ProcessXElement(System.Xml.Linq.XElement elem) {
                return RemoveNamespaceAttributes(this.m_inScopePrefixes, this.m_inScopeNs, this.m_attributes, elem);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal object ProcessObject(object obj) {
                // Null and non-element items come back unchanged.
                System.Xml.Linq.XElement elem = (obj as System.Xml.Linq.XElement);
                if ((elem != null)) {
                    return RemoveNamespaceAttributes(this.m_inScopePrefixes, this.m_inScopeNs, this.m_attributes, elem);
                }
                return obj;
            }
        }
    }
}
