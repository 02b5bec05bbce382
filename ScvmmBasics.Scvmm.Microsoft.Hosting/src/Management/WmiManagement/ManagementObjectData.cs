/*
 * Renders an object's public instance properties, found by reflection on its runtime type, either
 * as MOF-like text or as an XML document. Each type's property list is built once in a static
 * cache, and properties are written in name order. Properties whose getter throws
 * TargetInvocationException, and properties whose value is null, are left out. In the XML form
 * each property is dispatched on its declared type: ManagementObjectData subclasses nest through
 * WriteClass, arrays go through WriteArray, and the rest go through WriteValueType, with
 * WriteString choosing the escaping.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Management.WmiManagement
{
   public abstract class ManagementObjectData
   {
      /// <summary>
      /// Wraps one reflected property. Sorting a list of these orders the properties by name using
      /// string.CompareTo, which is culture-sensitive, and anything that is not a PropertyMetadata
      /// compares as smaller.
      /// </summary>
      [Serializable]
      internal struct PropertyMetadata : IComparable
      {
         public PropertyInfo Proxy;

         public int CompareTo( object value )
         {
            if( !( value is PropertyMetadata ) )
               return -1;

            PropertyMetadata m = (PropertyMetadata)value;

            return Proxy.Name.CompareTo( m.Proxy.Name );
         }
      };

      /// <summary>
      /// StringWriter reports UTF-16 and XmlTextWriter copies that into the XML declaration.
      /// Overriding Encoding makes the declaration name the caller's encoding, while the text
      /// itself stays an in-memory .NET string.
      /// </summary>
      class XmlStringWriter : StringWriter
      {
         Encoding m_encoding;

         public XmlStringWriter( Encoding encoding )
             : base()
         {
            m_encoding = encoding;
         }

         public override Encoding Encoding
         {
            get
            {
               return m_encoding;
            }
         }
      }


      /// <summary>
      /// Writes a nested object's Instance element under the same property rules as
      /// GetObjectXmlRepresentation, but does not sort excludeList. BinarySearch needs sorted
      /// input, so it relies on the caller's sorting. Only a TargetInvocationException from a
      /// getter is skipped here; other exceptions reach the caller.
      /// </summary>
      internal void GetInnerObjectXmlRepresentation( Object @object, ref XmlTextWriter writer, ref String[] excludeList )
      {
         Type type = @object.GetType();

         Hashtable h = LoadFromCache( type );

         /*
         <Instance Class="NetConnection">
			      <Property Name="AdapterType">
				      <Value>Ethernet 802.3</Value>
			      </Property>
         */
         if( h != null )
         {
            writer.WriteStartElement( "Instance" );

            writer.WriteAttributeString( "Class", type.Name );

            if( h.Count > 0 )
            {
               ArrayList props = new ArrayList( h.Values );

               props.Sort();

               IEnumerator enumerator = props.GetEnumerator();

               BindingFlags bindingFlags = BindingFlags.Public | BindingFlags.Instance;

               while( enumerator.MoveNext() )
               {
                  PropertyMetadata metadata = (PropertyMetadata)enumerator.Current;

                  object v;

                  try
                  {
                     v = metadata.Proxy.GetValue( @object, bindingFlags, null, null, null );
                  }
                  catch( System.Reflection.TargetInvocationException )
                  {
                     continue;
                  }

                  if( v != null )
                  {
                     string pname = metadata.Proxy.Name;

                     IComparer comparer = CaseInsensitiveComparer.DefaultInvariant;

                     // Exclusion matches the bare property name at every depth, so excluding Name
                     // also drops Name inside every nested object.
                     if( excludeList == null || excludeList.Length == 0 || Array.BinarySearch( excludeList, pname, comparer ) < 0 )
                     {
                        Type ptype = metadata.Proxy.PropertyType;

                        Type otype = typeof( ManagementObjectData );

                        if( ptype.IsClass && WmiUtilities.IsDerivedFrom( ptype, otype ) )
                        {
                           WriteClass( ptype, pname, v, ref writer, ref excludeList );
                        }
                        else if( metadata.Proxy.PropertyType.IsArray )
                        {
                           WriteArray( ptype, pname, v, ref writer );
                        }
                        else
                        {
                           WriteValueType( ptype, pname, v, ref writer );
                        }
                     }
                  }
               }
            }

            writer.WriteEndElement();
         }
      }

      /// <summary>
      /// Created on first use and wrapped as synchronized. It maps each Type to its
      /// case-insensitive table of property name to PropertyMetadata.
      /// </summary>
      static Hashtable MetadataCache
      {
         get
         {
            if( metaattributesCache == null )
               metaattributesCache = Hashtable.Synchronized( new Hashtable() );

            return metaattributesCache;
         }
      }

      const string c_newLine = "\n";

      static Hashtable metaattributesCache;

      /// <summary>
      /// Specialized mof-like string rendering of the object.
      /// </summary>
      /// <returns></returns>
      public virtual string GetObjectTextRepresentation()
      {
         // GetType gives the runtime type, so a derived class's public properties, inherited ones
         // included, are listed. For a type Disk with one non-null property Size, the lines are:
         // "instance of Disk", then "{", then a tab followed by "Size =",
         // WmiUtilities.ConvertToString of the value and a semicolon, and finally "};". Each line
         // ends in \n.
         Type type = GetType();

         Hashtable h = LoadFromCache( type );

         if( h == null )
            throw new InvalidOperationException();

         StringBuilder sb = new StringBuilder();

         sb.AppendFormat( "instance of {0}{1}", type.Name, c_newLine );
         sb.AppendFormat( "{0}{1}", "{", c_newLine );

         if( h.Count > 0 )
         {
            ArrayList props = new ArrayList( h.Values );

            props.Sort();

            IEnumerator enumerator = props.GetEnumerator();

            BindingFlags bindingFlags = BindingFlags.Public | BindingFlags.Instance;

            while( enumerator.MoveNext() )
            {
               try
               {
                  PropertyMetadata metadata = (PropertyMetadata)enumerator.Current;

                  string pname = metadata.Proxy.Name;

                  object v = metadata.Proxy.GetValue( this, bindingFlags, null, null, null );

                  if( v != null )
                  {
                     sb.AppendFormat( "\t{0} = {1};{2}", pname, WmiUtilities.ConvertToString( v ), c_newLine );
                  }
               }
               catch( Exception ex )
               {
                  // Reflection wraps a getter's own exception in TargetInvocationException, and
                  // that property is then omitted. Any other exception, such as one from
                  // ConvertToString, is rethrown.
                  if( !( ex is System.Reflection.TargetInvocationException ) )
                  {
                     throw;
                  }
               }
            }
         }

         sb.AppendFormat( "{0}{1}", "};", c_newLine );

         return sb.ToString();
      }

      public string GetObjectXmlRepresentation()
      {
         return GetObjectXmlRepresentation( Encoding.UTF8 );
      }

      public string GetObjectXmlRepresentation( Encoding encoding )
      {
         return GetObjectXmlRepresentation( encoding, null );
      }

      /// <summary>
      /// Specialized xml-based string rendering of the object.
      /// </summary>
      /// <returns></returns>
      public virtual string GetObjectXmlRepresentation( Encoding encoding, String[] excludeList )
      {
         // A null encoding falls back to UTF-8, the same as the parameterless overload.
         if( encoding == null )
            encoding = Encoding.UTF8;

         Type type = GetType();

         Hashtable h = LoadFromCache( type );

         if( h == null )
            throw new InvalidOperationException();

         XmlStringWriter swriter = new XmlStringWriter( encoding );

         XmlTextWriter writer = new XmlTextWriter( swriter );

         writer.Formatting = Formatting.Indented;

         // Passing true writes standalone="yes" in the declaration, whose encoding attribute comes
         // from XmlStringWriter.
         writer.WriteStartDocument( true );

         try
         {
            /*
            <Instance Class="NetConnection">
			      <Property Name="AdapterType">
				      <Value>Ethernet 802.3</Value>
			      </Property>
            */            
            writer.WriteStartElement( "Instance" );

            writer.WriteAttributeString( "Class", type.Name );

            if( h.Count > 0 )
            {
               IComparer comparer = CaseInsensitiveComparer.DefaultInvariant;

               if( excludeList != null && excludeList.Length != 0 )
               {
                  // BinarySearch below needs the list sorted with this same case-insensitive
                  // comparer. The sort reorders the caller's array in place, and nested objects
                  // reuse the sorted array.
                  Array.Sort( excludeList, comparer );
               }

               ArrayList list = new ArrayList( h.Values );

               list.Sort();

               IEnumerator enumerator = list.GetEnumerator();

               BindingFlags bindingFlags = BindingFlags.Public | BindingFlags.Instance;

               while( enumerator.MoveNext() )
               {
                  try
                  {
                     PropertyMetadata metadata = (PropertyMetadata)enumerator.Current;

                     object value = metadata.Proxy.GetValue( this, bindingFlags, null, null, null );

                     if( value != null )
                     {
                        string pname = metadata.Proxy.Name;

                        if( excludeList == null || excludeList.Length == 0 || Array.BinarySearch( excludeList, pname, comparer ) < 0 )
                        {
                           Type ptype = metadata.Proxy.PropertyType;

                           Type otype = typeof( ManagementObjectData );

                           // Dispatch uses the declared property type. A property typed as object
                           // that holds an array or a ManagementObjectData instance therefore goes
                           // to WriteValueType and is written with ToString.
                           if( ptype.IsClass && WmiUtilities.IsDerivedFrom( ptype, otype ) )
                           {
                              WriteClass( ptype, pname, value, ref writer, ref excludeList );
                           }
                           else if( metadata.Proxy.PropertyType.IsArray )
                           {
                              WriteArray( ptype, pname, value, ref writer );
                           }
                           else
                           {
                              WriteValueType( ptype, pname, value, ref writer );
                           }
                        }
                     }
                  }
                  catch( Exception ex )
                  {
                     // Only a getter's own failure is skipped; other exceptions rethrow to the
                     // outer handler, which wraps them.
                     if( !( ex is System.Reflection.TargetInvocationException ) )
                     {
                        throw;
                     }
                  }
               }
            }

            // close....
            writer.WriteEndElement();

            // close....
            writer.WriteEndDocument();

            // close...
            writer.Flush();

            return swriter.GetStringBuilder().ToString();
         }
         catch( Exception ex )
         {
            // Every failure, including a HostingManagementException from deeper code, is wrapped
            // in a new HostingManagementException, and building it writes an event-log entry.
            throw new HostingManagementException( ex.Message, ex );
         }
         finally
         {
            // The result string is taken from the StringBuilder before these lines run, so closing
            // both writers does not change the returned value.
            if( swriter != null )
            {
               swriter.Close(); swriter = null;
            }

            if( writer != null )
            {
               writer.Close(); writer = null;
            }
         }
      }

      /// <summary>
      /// Builds the property table once per type and stores it in the shared cache. Later calls for
      /// the same type return the stored table, so one reflection pass serves every instance.
      /// </summary>
      protected Hashtable LoadFromCache( Type type )
      {
         if( MetadataCache.Contains( type ) )
            return (Hashtable)MetadataCache[type];

         // pull out all the properties
         Hashtable collection = CollectionsUtil.CreateCaseInsensitiveHashtable();
         BindingFlags bindingFlags = BindingFlags.Public | BindingFlags.Instance;

         PropertyInfo[] list = type.GetProperties( bindingFlags );

         for( int n = 0; n < list.Length; n++ )
         {
            PropertyMetadata f;
            f.Proxy = list[n];

            // The table ignores case, so when two property names differ only in case, only the
            // later one is kept.
            collection[list[n].Name] = f;
         }

         MetadataCache.Add( type, collection );

         return collection;
      }

      /// <summary>
      /// A byte array becomes one BinHex text run and a char array one run of characters, both
      /// inside Value.Array. Any other array gets one Value element per item. An int[] holding 1
      /// and 2 gives ReturnType System.Int32[], ElementType System.Int32 and two Value elements
      /// holding 1 and 2. A null item gives an empty Value element.
      /// </summary>
      internal void WriteArray( Type arrayType, String propertyName, Object value, ref XmlTextWriter writer )
      {
         Type elementType = arrayType.GetElementType();

         /*
         <Property.Array Name="ConfigManagerUserCollapsibleCoreCount" ReturnType="System.Uint64[]">
            <Value.Array ElementType="System.Uint64">
               <Value>0</Value>
            </Value.Array>
         </Property.Array>
         */
         writer.WriteStartElement( "Property.Array" );

         writer.WriteAttributeString( "Name", propertyName );

         writer.WriteAttributeString( "ReturnType", arrayType.FullName );

         writer.WriteStartElement( "Value.Array" ); // Array on purpose

         writer.WriteAttributeString( "ElementType", elementType.FullName );

         if( elementType == typeof( byte ) ) //  "EncodeAsBinHex" - http://www.w3.org/TR/xmlschema-2/#usage
         {
            // add as a multi element string...

            byte[] items = (byte[])value;

            // BinHex writes two hex digits per byte, so three bytes become six characters.
            writer.WriteBinHex( items, 0, items.Length );
         }
         else if( elementType == typeof( char ) )
         {
            char[] items = (char[])value;

            writer.WriteChars( items, 0, items.Length );
         }
         else
         {
            Array values = (Array)value;

            for( int n = 0; n < values.Length; n++ )
            {
               writer.WriteStartElement( "Value" );

               object item = values.GetValue( n );

               WriteString( item != null ? item.ToString() : null, ref writer );

               writer.WriteEndElement();
            }
         }

         writer.WriteEndElement();

         writer.WriteEndElement();
      }

      /// <summary>
      /// Write the class.
      /// </summary>
      /// <param name="propertyType"></param>
      /// <param name="propertyName"></param>
      /// <param name="value"></param>
      /// <param name="writer"></param>
      /// <param name="excludeList"></param>
      internal void WriteClass( Type propertyType, String propertyName, Object value, ref XmlTextWriter writer, ref String[] excludeList )
      {
         // <Property.Object Name="Version">
         writer.WriteStartElement( "Property.Object" );

         writer.WriteAttributeString( "Name", propertyName );

         writer.WriteAttributeString( "ReturnType", propertyType.FullName );

         writer.WriteStartElement( "Value.Object" ); // object on purpose

         // The nested object's own Instance element sits inside Value.Object, and the same exclude
         // list is passed down.
         GetInnerObjectXmlRepresentation( value, ref writer, ref excludeList );

         writer.WriteEndElement();

         writer.WriteEndElement();
      }

      /// <summary>
      /// Null or empty text writes nothing, which leaves the enclosing element empty.
      /// </summary>
      internal void WriteString( String value, ref XmlTextWriter writer )
      {
         if( value != null && value.Length != 0 )
         {
            // if contains "]]>"
            if( value.IndexOf( "]]>" ) >= 0 )
            {
               // write as escaped text...
               char[] values = value.ToCharArray();

               // Text containing "]]>" cannot go inside a CDATA section, so this case is checked
               // first and the text is written as ordinary escaped characters.
               writer.WriteChars( values, 0, values.Length );
            }

            // if contains any escape char
            else if( value.IndexOfAny( new Char[] { '\'', '"', '\0', '\a', '\b', '\f', '\n', '\r', '\t', '\v' } ) >= 0 )
            {
               // write text as encoded cdata
               writer.WriteCData( value );
            }

            else
            {
               // Text without any of the listed quote or control characters is written normally,
               // and the writer escapes the XML special characters.
               writer.WriteString( value );
            }
         }
      }

      /// <summary>
      /// Write the value type property.
      /// </summary>
      /// <param name="propertyType"></param>
      /// <param name="propertyName"></param>
      /// <param name="value"></param>
      /// <param name="writer"></param>
      internal void WriteValueType( Type propertyType, String propertyName, Object value, ref XmlTextWriter writer )
      {
         // <Property Name="Version">
         writer.WriteStartElement( "Property" );

         writer.WriteAttributeString( "Name", propertyName );

         writer.WriteAttributeString( "ReturnType", propertyType.FullName );

         writer.WriteStartElement( "Value" );

         // Strings follow the same escaping rules as array items, through WriteString.
         if( value is string )
         {
            WriteString( (string)value, ref writer );
         }
         else if( value is DateTime )
         {
            // The "s" format gives the sortable yyyy-MM-ddTHH:mm:ss pattern, with no time zone and
            // no dependence on culture.
            writer.WriteString( ( (DateTime)value ).ToString( "s" ) ); // actual XMLish date & time
         }
         else
         {
            // Other values use ToString, which for numbers and similar types follows the current
            // culture.
            writer.WriteString( value.ToString() );
         }

         writer.WriteEndElement();

         writer.WriteEndElement();
      }
   }
}
