/*
 * Wraps a native binding table so managed code can add, count, fetch and copy entries, or find one
 * by source or destination name. Every member gets its native pointer from _Ref, which derives it
 * from the inherited emitter pointer, and passes it to a Module1 function. The name lookups copy
 * the string into an ANSI buffer, call the native lookup, then free the buffer.
 */
namespace Skill.FbxSDK {
    using System;
    using System.Runtime.InteropServices;

    public class FbxBindingTableBase: FbxObject  {

        #region Fields
        #endregion // Fields

        #region Properties

        #endregion // Properties

        #region Constructor

        internal unsafe FbxBindingTableBase( fbxsdk_200901.KFbxBindingTableBase* instance ): base( (fbxsdk_200901.KFbxObject*)instance )
        {
            // flag becomes true only after _Free is set, so the finally block disposes the
            // half-built wrapper only if that assignment throws.
            bool flag = false;
            try {
                    _Free = false;
                flag = true;
            }
            finally {
                if ( !flag ) 

                    Dispose( true );
            }
        }
        #endregion // Constructor

        /// <summary>
        /// Steps back 4 bytes from the emitter pointer to get the table pointer. With no emitter it
        /// returns null, and that null is then handed to the native calls.
        /// </summary>
        internal unsafe fbxsdk_200901.KFbxBindingTableBase* _Ref() { return (fbxsdk_200901.KFbxBindingTableBase*) ( ( _FbxEmitter == null ) ? null : ( (fbxsdk_200901.KFbxBindingTableBase*) ( ( (Byte*) _FbxEmitter ) - 4 ) ) ); }

        /// <summary>
        /// Add a new record to the binding table.
        /// </summary>
        public unsafe FbxBindingTableEntry AddNewEntry()
        {
            // Each call builds a new wrapper, so repeated calls give distinct managed objects.
            return new FbxBindingTableEntry( Module1.KFbxBindingTableBase_AddNewEntry( _Ref() ) );
        }

        /// <summary>
        /// Retrieve the number of records.
        /// </summary>
        public unsafe UInt32 EntryCount
        {
            get{ return Module1.KFbxBindingTableBase_GetEntryCount( _Ref() ) ;}
        }
        /// <summary>
        /// Retrieve a specific record.
        /// </summary>
        public unsafe FbxBindingTableEntry GetEntry(UInt32 index)
        {
            return new FbxBindingTableEntry( Module1.KFbxBindingTableBase_GetEntry( _Ref(), index ) );
        }
        /// <summary>
        /// Copy the content from another object.
        /// </summary>
        public unsafe void CopyFrom(FbxBindingTableBase table)
        {
            // table._Ref() is evaluated before the native call, so a null table throws on the
            // managed side and no copy happens.
            Module1.KFbxBindingTableBase_CopyFrom( _Ref(), table._Ref() );
        }

        /// <summary>
        /// Retrieve a specific record for the specified source.
        /// </summary>
        public unsafe FbxBindingTableEntry GetEntryForSource(System.String srcName)
        {
                
            // A null name yields a zero pointer, which FreeHGlobal later ignores.
            IntPtr srcName_ptr = Marshal.StringToHGlobalAnsi( srcName );
            sbyte* srcName_sbyte = (sbyte*)srcName_ptr.ToPointer();
            
            FbxBindingTableEntry __ret = null;
            FbxBindingTableEntry ___ret = new FbxBindingTableEntry( Module1.KFbxBindingTableBase_GetEntryForSource( _Ref(), srcName_sbyte ) ) ;

            // The buffer is freed only after the native lookup and the wrapper construction have
            // returned, so it stays valid for the whole call.
            IntPtr stemp0 = new IntPtr( srcName_sbyte );
            Marshal.FreeHGlobal( stemp0 );
            
            __ret = ___ret;
            return __ret;
        }
        /// <summary>
        /// Retrieve a specific record for the specified destination.
        /// </summary>
        public unsafe FbxBindingTableEntry GetEntryForDestination(System.String destName)
        {
                
            IntPtr destName_ptr = Marshal.StringToHGlobalAnsi( destName );
            sbyte* destName_sbyte = (sbyte*)destName_ptr.ToPointer();
            
            FbxBindingTableEntry __ret = null;
            // Same marshalling as GetEntryForSource: the result is wrapped before the name buffer
            // is freed.
            FbxBindingTableEntry ___ret = new FbxBindingTableEntry( Module1.KFbxBindingTableBase_GetEntryForDestination( _Ref(), destName_sbyte ) ) ;

            IntPtr stemp0 = new IntPtr( destName_sbyte );
            Marshal.FreeHGlobal( stemp0 );
            
            __ret = ___ret;
            return __ret;
        }
    }
}
