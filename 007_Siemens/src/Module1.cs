/*
 * Packs and unpacks 64-bit OMS error codes and gives raw-pointer accessors over the native memory
 * layouts of OMS objects. Most accessors cast the self pointer to a byte pointer, add a fixed
 * offset, and read or write an int, ushort, byte or pointer there. Others forward to a helper for
 * an embedded part, such as a Bitset32_base, Blob_internal, ValueType or ACE_Event view of the
 * same address. Setters that can be refused return a long built by oms_set_oms_error, which
 * callers test with oms_error_succeeded or oms_error_failed, and 0 means success. The offsets are
 * the only link to the layout, so a change must be matched in every method that reads the same
 * offset.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
   internal static unsafe long oms_set_oms_error(OMS.error_t error, int fileid, OMS.generic_error_t ge, int line, sbyte* __unnamed004)
   {
      return (long)(((ulong)error & 0x8000000000000000) | ((ulong)fileid << 48 & 0x3fff000000000000) | ((ulong)ge << 40 & 0x7f0000000000) | ((uint)line << 16 & 0xffff0000) | ((uint)error & 0xffff));
   }


   /// <summary>
   /// Same packing as the generic_error_t overload; only the enum type of ge differs, and it is
   /// still cut to seven bits.
   /// </summary>
   internal static unsafe long oms_set_oms_error(OMS.error_t error, int fileid, OMS.oms_internal_generic_error_t ge, int line, sbyte* __unnamed004)
   {
      return (long)(((ulong)error & 0x8000000000000000) | ((ulong)fileid << 48 & 0x3fff000000000000) | ((ulong)ge << 40 & 0x7f0000000000) | ((uint)line << 16 & 0xffff0000) | ((uint)error & 0xffff));
   }


   /// <summary>
   /// Zero has bit 63 clear, so oms_error_succeeded returns true for it.
   /// </summary>
   internal static long oms_set_oms_error()
   {
      return 0;
   }


   /// <summary>
   /// When bits 32–39 are zero, as oms_set_oms_error leaves them, the low 16 bits are sign-extended
   /// through short, so 0x831101000441FFAC gives -84. Otherwise the low 32 bits are returned as an
   /// int, which keeps the line field as well.
   /// </summary>
   internal static int oms_get_error(long err)
   {
      return (int)((err & 0xff00000000) == 0
                          ? (short)(err & 0xffff)
                          : err & 0xffffffff);
   }


   /// <summary>
   /// Same split as oms_get_error, but a nonzero byte in bits 32–39 replaces the code with the
   /// fixed value -270 instead of returning the raw 32 bits.
   /// </summary>
   internal static OMS.error_t oms_get_oms_error(long err)
   {
      return (err & 0xff00000000) == 0
                             ? (OMS.error_t)(short)(err & 0xffff)
                             : (OMS.error_t)(-270);
   }


   /// <summary>
   /// Tests only the sign, so every nonnegative value, 0 included, succeeds.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool oms_error_succeeded(long err)
   {
      return err > -1;
   }


   /// <summary>
   /// Exact complement of oms_error_succeeded; a code packed from a negative error_t fails because
   /// bit 63 is set.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool oms_error_failed(long err)
   {
      return err < 0;
   }


   /// <summary>
   /// Reads bits 32–39, which oms_set_oms_error never fills, so codes it builds report source 0.
   /// </summary>
   internal static byte oms_get_error_src(long err)
   {
      return (byte)((uint)((err & 0xff00000000) >> 32));
   }


   /// <summary>
   /// Extracts the seven-bit ge field at bits 40–46; the example code gives 1.
   /// </summary>
   internal static OMS.generic_error_t oms_get_error_generic(long err)
   {
      return (OMS.generic_error_t)((uint)((err & 0x7f0000000000) >> 40));
   }


   /// <summary>
   /// Returns the same bits 48–61 as oms_get_oms_file, that is the fileid given to
   /// oms_set_oms_error, which is 785 in the example.
   /// </summary>
   internal static ushort oms_get_debug_info(long err)
   {
      return (ushort)((uint)((err & 0x3fff000000000000) >> 48));
   }


   internal static ushort oms_get_oms_file(long err)
   {
      return (ushort)((uint)((err & 0x3fff000000000000) >> 48));
   }


   /// <summary>
   /// Bits 16–31 hold the line argument; the example code gives 0x0441, which is 1089.
   /// </summary>
   internal static ushort oms_get_oms_line(long err)
   {
      return (ushort)((uint)((err & 0xffff0000) >> 16));
   }


   /// <summary>
   /// Bit 62 lies outside every mask in oms_set_oms_error, so codes built there never report it.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool oms_is_error_extension(long err)
   {
      return (err & 0x4000000000000000) != 0;
   }


   /// <summary>
   /// Bit 47 sits just above the ge mask of bits 40–46 and is likewise never set by
   /// oms_set_oms_error.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool oms_is_error_from_server(long err)
   {
      return (err & 0x800000000000) != 0;
   }


   /// <summary>
   /// Placement form: ignores the size and returns the address it is given, so construction happens
   /// in memory the caller supplies.
   /// </summary>
   internal static unsafe void* @new(uint _Size, void* _Where) => _Where;


   /// <summary>
   /// Initializes the event through Event_init, treating the same pointer as an ACE_Event and
   /// passing a fixed final argument of 0, then returns self.
   /// </summary>
   internal static unsafe OMS_Event* OMS_Event_init(OMS_Event* self, int manual_reset, int initial_state, int type, char* name, void* arg)
   {
      Event_init((ACE_Event*)self, manual_reset, initial_state, type, name, arg, 0);

      return self;
   }


   /// <summary>
   /// Waits on the event through the ACE_Event_Base view of the same pointer and passes back its
   /// int result.
   /// </summary>
   internal static unsafe int chb(OMS_Event* self)
   {
      return ACE_Event_Base_wait((ACE_Event_Base*)self);
   }


   /// <summary>
   /// Rid and Aid each hold one 32-bit word at offset 0. The uint is stored through an int cast,
   /// which keeps every bit, so Rid_get_value returns the same number; for example, 0xFFFFFFFF
   /// round-trips unchanged.
   /// </summary>
   internal static unsafe OMS.Rid* Rid_init(OMS.Rid* self, uint rid)
   {
      *(int*)self = (int)rid;

      return self;
   }


   internal static unsafe uint Rid_get_value(OMS.Rid* self)
   {
      return (uint)(*(int*)self);
   }


   /// <summary>
   /// Same single-word layout as Rid, under a separate type.
   /// </summary>
   internal static unsafe OMS.Aid* Aid_init(OMS.Aid* self, uint rid)
   {
      *(int*)self = (int)rid;

      return self;
   }


   internal static unsafe uint Aid_get_value(OMS.Aid* self)
   {
      return (uint)(*(int*)self);
   }


   /// <summary>
   /// Timestamp and Timespan each wrap one 64-bit value at offset 0, with no conversion or range
   /// check.
   /// </summary>
   internal static unsafe OMS.Timestamp* Timestamp_init(OMS.Timestamp* self, long time64)
   {
      *(long*)self = time64;

      return self;
   }


   internal static unsafe long Timestamp_get_value(OMS.Timestamp* self)
   {
      return *(long*)self;
   }


   internal static unsafe OMS.Timespan* Timespan_init(OMS.Timespan* self, long time64)
   {
      *(long*)self = time64;

      return self;
   }


   internal static unsafe long Timespan_get_value(OMS.Timespan* self)
   {
      return *(long*)self;
   }


   /// <summary>
   /// Each BitsetN_init sets its value through the matching BitsetN_base_init on the same address,
   /// so a BitsetN pointer also serves as its base.
   /// </summary>
   internal static unsafe OMS.Bitset8* Bitset8_init(OMS.Bitset8* self, byte initial_value)
   {
      Bitset8_base_init((OMS.Bitset8_base*)self, initial_value);

      return self;
   }


   internal static unsafe OMS.Bitset16* Bitset16_init(OMS.Bitset16* self, ushort initial_value)
   {
      Bitset16_base_init((OMS.Bitset16_base*)self, initial_value);

      return self;
   }


   internal static unsafe OMS.Bitset32* Bitset32_init(OMS.Bitset32* self, uint initial_value)
   {
      Bitset32_base_init((OMS.Bitset32_base*)self, initial_value);

      return self;
   }


   internal static unsafe OMS.Bitset64* Bitset64_init(OMS.Bitset64* self, ulong initial_value)
   {
      Bitset64_base_init((OMS.Bitset64_base*)self, initial_value);

      return self;
   }


   /// <summary>
   /// Forwards to Blob_internal_set_moveable_flag; StructValue_set_moveable calls it only after
   /// Blob_internal_cannot_be_moveable returned false.
   /// </summary>
   internal static unsafe void Blob_internal_set_moveable(OMS.Blob_internal* self, [MarshalAs(UnmanagedType.U1)] bool is_moveable)
   {
      Blob_internal_set_moveable_flag(self, is_moveable);
   }


   /// <summary>
   /// Bit 31 of the int at offset 8 is the moveable flag; bits 0–30 are kept as they are in both
   /// branches.
   /// </summary>
   internal static unsafe void Blob_internal_set_moveable_flag(OMS.Blob_internal* self, [MarshalAs(UnmanagedType.U1)] bool is_moveable_p)
   {
      switch (is_moveable_p) {
         // Clearing drops only bit 31, so 0x80000005 becomes 5.
         case false :
            *(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) & 0x7fffffff;

            break;
         default :
            // The flag is set unless bits 0–30 at offset 8 are zero, the int at offset 4 is
            // nonzero and chu is false. For example, 3 at offset 8 becomes 0x80000003, but with 0
            // there, 7 at offset 4 and chu false, the word stays 0 and nothing is reported.
            switch ((*(int*)((byte*)self + 8) & 0x7fffffff) == 0 && *(int*)((byte*)self + 4) != 0 && !chu(self)) {
               case false :
                  *(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) | unchecked((int)0x80000000);

                  break;
            }

            break;
      }
   }


   /// <summary>
   /// Unlike the set path, this compares the whole word at offset 8, bit 31 included, with zero.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool Blob_internal_cannot_be_moveable(OMS.Blob_internal* self)
   {
      // Reads offsets 8 and 4 as in Blob_internal_set_moveable_flag, so the two checks test the same fields.
      return *(int*)((byte*)self + 8) == 0 && *(int*)((byte*)self + 4) != 0 && !chu(self);
   }


   /// <summary>
   /// Classic means flag 1 in the Bitset32 at offset 16, the same bitset read by
   /// Blob_internal_has_flag, Blob_internal_get_flags and chu.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool Blob_internal_is_classic(OMS.Blob_internal* self)
   {
      return Bitset32_base_has_flag((OMS.Bitset32_base*)((byte*)self + 16), 1);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool Blob_internal_has_flag(OMS.Blob_internal* self, uint flag_mask)
   {
      return Bitset32_base_has_flag((OMS.Bitset32_base*)((byte*)self + 16), flag_mask);
   }


   /// <summary>
   /// Copies the current flags word into the caller's result and returns that pointer, so later
   /// changes to the blob are not seen through it.
   /// </summary>
   internal static unsafe OMS.Bitset32* Blob_internal_get_flags(OMS.Blob_internal* self, OMS.Bitset32* result)
   {
      Bitset32_init(result, Bitset32_base_get_value((OMS.Bitset32_base*)((byte*)self + 16)));

      return result;
   }


   /// <summary>
   /// True only when flag 256 is set and the int at offset 4 is nonzero; the flag alone, with 0 at
   /// offset 4, gives false.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool chu(OMS.Blob_internal* self)
   {
      return Bitset32_base_has_flag((OMS.Bitset32_base*)((byte*)self + 16), 256) && *(int*)((byte*)self + 4) != 0;
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool ValueType_is_valid(OMS.ValueType* self)
   {
      // Bit 26 set means the test returns false; ValueType_set_invalid sets that same bit.
      return (*(int*)self & 0x4000000) == 0;
   }


   /// <summary>
   /// Only ORs in bit 26, so the type bits stay readable; among these methods, only the
   /// ValueType_init overloads rewrite the word and clear it.
   /// </summary>
   internal static unsafe void ValueType_set_invalid(OMS.ValueType* self)
   {
      *(int*)self = *(int*)self | 0x4000000;
   }


   /// <summary>
   /// The mask 0x780000ff keeps the scalar type in bits 0–7 and the array bits 27–30 set by
   /// ValueType_init, and drops the invalid bit 26, so an invalidated value keeps its complete
   /// type.
   /// </summary>
   internal static unsafe OMS.complete_value_type_t ValueType_get_complete_type(OMS.ValueType* self)
   {
      return (OMS.complete_value_type_t)(*(int*)self & 0x780000ff);
   }


   /// <summary>
   /// Overwrites the whole word, so any flag set by ValueType_set_invalid is cleared. is_variant is not stored.
   /// </summary>
   internal static unsafe OMS.ValueType* ValueType_init(OMS.ValueType* self, OMS.scalar_value_type_t scalar_value_type, OMS.array_value_type_t array_value_type, [MarshalAs(UnmanagedType.U1)] bool is_variant)
   {
      *(int*)self = (int)scalar_value_type;
      // A nonzero array_value_type adds one bit in 27–30 chosen by its low two bits: 1, 2 and 3
      // give bits 28, 29 and 30 (0x20000000 for 2), and 4 wraps to bit 27. A value of 0 leaves
      // only the scalar type.
      switch ((int)array_value_type) {
         case 0 :

            break;
         default :
            *(int*)self = *(int*)self | unchecked((int)(0x8000000 << ((int)array_value_type & 3)));

            break;
      }

      return self;
   }


   /// <summary>
   /// Reads only the first byte of the word, which holds its low 8 bits on a little-endian host, so
   /// flags in the upper bits never reach the result.
   /// </summary>
   internal static unsafe OMS.scalar_value_type_t ValueType_get_scalar_type(OMS.ValueType* self)
   {
      return (OMS.scalar_value_type_t)(*(byte*)self);
   }


   /// <summary>
   /// Stores a whole encoded word as given, with any flag or invalid bit it carries.
   /// </summary>
   internal static unsafe OMS.ValueType* ValueType_init(OMS.ValueType* self, uint vt)
   {
      *(int*)self = (int)vt;

      return self;
   }


   /// <summary>
   /// StructValue embeds a Blob_internal at offset 8, so the flag queries below read the blob's
   /// bitset at StructValue offset 24.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool StructValue_is_classic(OMS.StructValue* self)
   {
      return Blob_internal_is_classic((OMS.Blob_internal*)((byte*)self + 8));
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool StructValue_has_flag(OMS.StructValue* self, uint flag_mask)
   {
      return Blob_internal_has_flag((OMS.Blob_internal*)((byte*)self + 8), flag_mask);
   }


   internal static unsafe OMS.Bitset32* StructValue_get_flags(OMS.StructValue* self, OMS.Bitset32* result)
   {
      Blob_internal_get_flags((OMS.Blob_internal*)((byte*)self + 8), result);

      return result;
   }


   /// <summary>
   /// The modification time is the 64-bit word at offset 0; the setter stores the same bits as a
   /// long and returns 0 in every case.
   /// </summary>
   internal static unsafe ulong StructValue_get_modification_time(OMS.StructValue* self)
   {
      return *(ulong*)self;
   }


   internal static unsafe long StructValue_set_modification_time(OMS.StructValue* self, ulong struct_modification_time)
   {
      *(long*)self = (long)struct_modification_time;

      return 0l;
   }


   internal static unsafe long StructValue_set_moveable(OMS.StructValue* self, [MarshalAs(UnmanagedType.U1)] bool is_moveable)
   {
      long return_value;

      // When Blob_internal_cannot_be_moveable holds, clearing the flag succeeds as a no-op, but a request to make the value
      // moveable fails with code -84.
      switch (Blob_internal_cannot_be_moveable((OMS.Blob_internal*)((byte*)self + 8))) {
         case false :
            Blob_internal_set_moveable((OMS.Blob_internal*)((byte*)self + 8), is_moveable);

            // 0 is returned even when Blob_internal_set_moveable_flag left bit 31 clear, because
            // that helper reports nothing.
            return_value = 0;

            break;
         default :
            return_value =
               is_moveable
                   ? oms_set_oms_error((OMS.error_t)(-84), 785, (OMS.oms_internal_generic_error_t)1, 1089, (sbyte*)IntPtr.Zero)
                   : 0;

            break;
      }

      return return_value;
   }


   /// <summary>
   /// Flag 128 in the blob's bitset yields null. Otherwise the pointer stored at offset 28, which
   /// is offset 20 inside the embedded blob, is returned without a null check.
   /// </summary>
   internal static unsafe OMS.Struct* StructValue_get_struct(OMS.StructValue* self)
   {
      return Blob_internal_has_flag((OMS.Blob_internal*)((byte*)self + 8), 128)
            ? (OMS.Struct*)IntPtr.Zero
            : *(OMS.Struct**)((byte*)self + 28);
   }


   /// <summary>
   /// Releases the pointer by clearing the Guarded_ptr_base view of the same memory.
   /// </summary>
   internal static unsafe void Guarded_obj_ptr_release(OMS.Guarded_obj_ptr* self)
   {
      Guarded_ptr_base_clear((OMS.Guarded_ptr_base*)self);
   }


   /// <summary>
   /// Lays out three 32-bit fields: the classic offset at 0, the nena offset at 4 and the
   /// accessibility at 8.
   /// </summary>
   internal static unsafe OMS.OffsetInfo_StructMember_s* OffsetInfo_StructMember_s_init(OMS.OffsetInfo_StructMember_s* self, uint offset_classic_p, uint offset_nena_p, OMS.Accessability_t accessibility_p)
   {
      *(int*)self = (int)offset_classic_p;
      *(int*)((byte*)self + 4) = (int)offset_nena_p;
      *(int*)((byte*)self + 8) = (int)accessibility_p;

      return self;
   }


   /// <summary>
   /// Value keeps its ValueType at offset 8, and these accessors delegate there, so validity and
   /// type share one word.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool Value_is_valid(OMS.Value* self)
   {
      return ValueType_is_valid((OMS.ValueType*)((byte*)self + 8));
   }


   internal static unsafe void Value_set_invalid(OMS.Value* self)
   {
      ValueType_set_invalid((OMS.ValueType*)((byte*)self + 8));
   }


   internal static unsafe uint Value_get_complete_type(OMS.Value* self)
   {
      return (uint)ValueType_get_complete_type((OMS.ValueType*)((byte*)self + 8));
   }


   /// <summary>
   /// Returns the address of the embedded ValueType, not a copy, so writes through it change the
   /// Value.
   /// </summary>
   internal static unsafe OMS.ValueType* Value_get_value_type(OMS.Value* self)
   {
      return (OMS.ValueType*)((byte*)self + 8);
   }


   /// <summary>
   /// Reinterprets the signed input buffer as bytes and forwards to the byte* overload with the
   /// same length and output buffer; no data is copied.
   /// </summary>
   internal static unsafe long sha1_hash(sbyte* input, uint input_length, byte* hash)
   {
      return sha1_hash((byte*)input, input_length, hash);
   }


   /// <summary>
   /// The lock reason is the int at offset 20; its setter checks bit 1 of the flags int at offset
   /// 16 first.
   /// </summary>
   internal static unsafe uint Locking_strategy_get_lock_reason(OMS.Locking_strategy* self)
   {
      return (uint)(*(int*)((byte*)self + 20));
   }


   internal static unsafe long Locking_strategy_set_lock_reason(OMS.Locking_strategy* self, uint lock_reason)
   {
      long return_value;

      // With bit 1 clear the write happens. With bit 1 set, for example flags 2 or 3, the old
      // reason is kept and -156 is packed into an error code.
      switch ((*(int*)((byte*)self + 16) >> 1 & 1) == 0) {
         case true :
            *(int*)((byte*)self + 20) = (int)lock_reason;

            return_value = 0;

            break;
         default :
            return_value = oms_set_oms_error((OMS.error_t)(-156), 292, (OMS.oms_internal_generic_error_t)34, 241, (sbyte*)IntPtr.Zero);

            break;
      }

      return return_value;
   }


   /// <summary>
   /// Active means bit 0 of the same flags int, independent of bit 1, which blocks
   /// Locking_strategy_set_lock_reason.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool Locking_strategy_is_active(OMS.Locking_strategy* self)
   {
      return (*(int*)((byte*)self + 16) & 1) != 0;
   }


   internal static unsafe OMS.Object* cjg(OMS.Object* self)
   {
      // Returns null when the count at offset 52 is zero; Object_get_parent reads the same link without this
      // check.
      return *(int*)((byte*)self + 52) == 0
            ? (OMS.Object*)IntPtr.Zero
            : Parent_link_get_target((OMS.Parent_link*)((byte*)self + 24));
   }


   /// <summary>
   /// The parent link at offset 24 is read through Parent_link_get_target, both here and in cjg.
   /// </summary>
   internal static unsafe OMS.Object* Object_get_parent(OMS.Object* self)
   {
      return Parent_link_get_target((OMS.Parent_link*)((byte*)self + 24));
   }


   /// <summary>
   /// The class pointer is read raw from offset 44, with no null check.
   /// </summary>
   internal static unsafe OMS.Class* Object_get_class(OMS.Object* self)
   {
      return *(OMS.Class**)((byte*)self + 44);
   }


   /// <summary>
   /// The rid comes from the Object_head view at offset 0.
   /// </summary>
   internal static unsafe uint Object_get_rid(OMS.Object* self)
   {
      return Object_head_get_rid((Object_head*)self);
   }


   /// <summary>
   /// Copies the Object_flags value at offset 64 into result; the single-flag tests that follow
   /// read the same word.
   /// </summary>
   internal static unsafe OMS.Bitset32* Object_get_flags(OMS.Object* self, OMS.Bitset32* result)
   {
      Bitset32_init(result, Object_flags_get_value((OMS.Object_flags*)((byte*)self + 64)));

      return result;
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cjl(OMS.Object* self)
   {
      return Object_flags_has_flag((OMS.Object_flags*)((byte*)self + 64), 32);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cjm(OMS.Object* self)
   {
      return Object_flags_has_flag((OMS.Object_flags*)((byte*)self + 64), 16);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cjn(OMS.Object* self)
   {
      return Object_flags_has_flag((OMS.Object_flags*)((byte*)self + 64), 8192);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cjo(OMS.Object* self)
   {
      return Object_flags_has_flag((OMS.Object_flags*)((byte*)self + 64), 65536);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cjp(OMS.Object* self)
   {
      return Object_flags_has_flag((OMS.Object_flags*)((byte*)self + 64), 0x1000000);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cjq(OMS.Object* self)
   {
      return Object_flags_has_flag((OMS.Object_flags*)((byte*)self + 64), 0x2000000);
   }


   /// <summary>
   /// With category above 0 and flag 4194304 set, the answer is the inverse of flag 2097152;
   /// otherwise it is flag 2097152 itself. For example, flags 0x600000 (both bits set) give true
   /// for category 0 and false for category 1.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool Object_get_category_data(OMS.Object* self, byte category)
   {
      bool return_value;

      switch (category > 0 && Object_flags_has_flag((OMS.Object_flags*)((byte*)self + 64), 4194304)) {
         case true :
            return_value = !Object_flags_has_flag((OMS.Object_flags*)((byte*)self + 64), 2097152);

            break;
         default :
            return_value = Object_flags_has_flag((OMS.Object_flags*)((byte*)self + 64), 2097152);

            break;
      }

      return return_value;
   }


   /// <summary>
   /// These four setters each pass one obj_flags_t value to Object_set_flag and return its code
   /// unchanged.
   /// </summary>
   internal static unsafe long Object_set_needs_type_update(OMS.Object* self, [MarshalAs(UnmanagedType.U1)] bool value)
   {
      return Object_set_flag(self, OMS.obj_flags_t.obj_needs_type_update_flag, value);
   }


   internal static unsafe long Object_set_is_change_mechanism(OMS.Object* self, [MarshalAs(UnmanagedType.U1)] bool value)
   {
      return Object_set_flag(self, OMS.obj_flags_t.obj_is_change_mechanism_flag, value);
   }


   internal static unsafe long Object_set_need_not_be_final(OMS.Object* self, [MarshalAs(UnmanagedType.U1)] bool value)
   {
      return Object_set_flag(self, OMS.obj_flags_t.obj_need_not_be_final_flag, value);
   }


   internal static unsafe long Object_set_is_clorder_relevant(OMS.Object* self, [MarshalAs(UnmanagedType.U1)] bool value)
   {
      return Object_set_flag(self, OMS.obj_flags_t.obj_is_clorder_relevant_flag, value);
   }


   /// <summary>
   /// Stores cat0Data as the category flag, and in the override flag whether the two values differ.
   /// The override is written only if the first write succeeded, so a first failure returns that
   /// code with the override untouched, while a second failure leaves the new category flag in
   /// place. When these flags are bits 2097152 and 4194304, Object_get_category_data then returns
   /// cat0Data for category 0 and cat1Data for category 1.
   /// </summary>
   internal static unsafe long Object_set_category_data(OMS.Object* self, [MarshalAs(UnmanagedType.U1)] bool cat0Data, [MarshalAs(UnmanagedType.U1)] bool cat1Data)
   {
      var return_value = Object_set_flag(self, OMS.obj_flags_t.obj_Category_flag, cat0Data);
      if (oms_error_succeeded(return_value)) {
         return_value = Object_set_flag(self, OMS.obj_flags_t.obj_CategoryOverride_flag, cat0Data != cat1Data);
      }

      return return_value;
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cjy(OMS.Object* self) => false;


   /// <summary>
   /// Local-only is state 256 in the Object_states word at offset 68, separate from the flags at
   /// offset 64.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool Object_is_local_only(OMS.Object* self)
   {
      return Object_states_has_state((OMS.Object_states*)((byte*)self + 68), 256);
   }


   internal static unsafe void Object_set_local_only(OMS.Object* self, [MarshalAs(UnmanagedType.U1)] bool value)
   {
      Object_states_set_state((OMS.Object_states*)((byte*)self + 68), OMS.obj_states_t.obj_local_only_state, value);
   }


   internal static unsafe ushort Object_get_writelock_count(OMS.Object* self)
   {
      // The ushorts at offset 80 are indexed 0 to 4. Object_get_tree_lock_count returns the high byte of index 4.
      return *(ushort*)((byte*)self + 80 + sizeof(ushort) * 0);
   }


   /// <summary>
   /// Offset 82 is index 1 of the ushort array at offset 80.
   /// </summary>
   internal static unsafe ushort Object_get_lock_count(OMS.Object* self)
   {
      return *(ushort*)((byte*)self + 82);
   }


   /// <summary>
   /// Only the high byte of index 4 is returned, so 0x0305 there gives 3.
   /// </summary>
   internal static unsafe byte Object_get_tree_lock_count(OMS.Object* self)
   {
      return (byte)(*(ushort*)((byte*)self + 80 + sizeof(ushort) * 4) >> 8);
   }


   internal static unsafe ushort Object_get_local_lock_count(OMS.Object* self)
   {
      return *(ushort*)((byte*)self + 80 + sizeof(ushort) * 3);
   }


   internal static unsafe ushort Object_get_delete_lock_count(OMS.Object* self)
   {
      return *(ushort*)((byte*)self + 80 + sizeof(ushort) * 2);
   }


   /// <summary>
   /// Resets the event through the ACE_Event view of the same pointer.
   /// </summary>
   internal static unsafe void OMS_Event_reset(OMS_Event* self)
   {
      Event_reset((ACE_Event*)self);
   }


   /// <summary>
   /// Redirected means the int at offset 4 is above 1; 0 and 1 both count as not redirected.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool Redirection_state_is_redirected(OMS.Redirection_state* self)
   {
      return *(int*)((byte*)self + 4) > 1;
   }


   /// <summary>
   /// The callback interface pointer is read raw from offset 32.
   /// </summary>
   internal static unsafe OMS.Callback_interface* OCB_get_callback_interface(OMS.OCB* self)
   {
      return *(OMS.Callback_interface**)((byte*)self + 32);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool OCB_is_use_locking_fixed(OMS.OCB* self)
   {
      // Redirection, or a nonzero byte at offset 805, blocks writes to the byte at offset 804 in
      // OCB_set_use_locking.
      return Redirection_state_is_redirected((OMS.Redirection_state*)((byte*)self + 796))
            ? true
            : *(byte*)((byte*)self + 805) != 0;
   }


   /// <summary>
   /// Stores the address of the caller's object pointer slot at offset 36, not the object pointer
   /// itself.
   /// </summary>
   internal static unsafe void OCB_set_object_slot(OMS.OCB* self, OMS.Object** object_ptr_ptr)
   {
      *(OMS.Object***)((byte*)self + 36) = object_ptr_ptr;
   }


   /// <summary>
   /// Any nonzero byte at offset 804 reads as true.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool OCB_get_use_locking(OMS.OCB* self)
   {
      return *(byte*)((byte*)self + 804) != 0;
   }


   internal static unsafe long OCB_set_use_locking(OMS.OCB* self, [MarshalAs(UnmanagedType.U1)] bool value)
   {
      long return_value;

      // When OCB_is_use_locking_fixed holds, the byte at offset 804 is left alone and -82 is
      // packed into an error code; otherwise the bool is written there as one byte.
      switch (OCB_is_use_locking_fixed(self)) {
         case true :
            return_value = oms_set_oms_error((OMS.error_t)(-82), 302, (OMS.oms_internal_generic_error_t)1, 791, (sbyte*)IntPtr.Zero);

            break;
         default :
            *(bool*)((byte*)self + 804) = value;

            return_value = 0;

            break;
      }

      return return_value;
   }


   /// <summary>
   /// Type flags live in the Bitset32 at offset 108; every flag test below on AttributeType,
   /// VariableType and AssociationEnd goes through here.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool Type_has_flag(OMS.Type* self, uint flag_mask)
   {
      return Bitset32_base_has_flag((OMS.Bitset32_base*)((byte*)self + 108), flag_mask);
   }


   internal static unsafe long Type_set_flag(OMS.Type* self, uint flag_mask, [MarshalAs(UnmanagedType.U1)] bool value)
   {
      long return_value;

      // A type for which Object_is_final holds rejects flag changes with -92 before touching the bitset at
      // offset 108.
      switch (Object_is_final((OMS.Object*)self)) {
         case true :
            return_value = oms_set_oms_error((OMS.error_t)(-92), 323, (OMS.oms_internal_generic_error_t)1, 293, (sbyte*)IntPtr.Zero);

            break;
         default :
            return_value = Bitset32_base_set_flag((OMS.Bitset32_base*)((byte*)self + 108), flag_mask, value);

            break;
      }

      return return_value;
   }


   /// <summary>
   /// Hands out the static cgl pointer as it is; this accessor does no setup.
   /// </summary>
   internal static unsafe OMS.Store_explicit_interface* get_store_explicit_interface() => cgl;


   /// <summary>
   /// Returns the address of the mutex embedded at offset 360, so callers use the root's own
   /// instance, not a copy.
   /// </summary>
   internal static unsafe OMS_Recursive_Thread_Mutex* Root_get_mutex(OMS.Root* self)
   {
      return (OMS_Recursive_Thread_Mutex*)((byte*)self + 360);
   }


   /// <summary>
   /// Stores the session pointer at offset 220; the getter returns it unchanged, and neither method
   /// touches the session itself.
   /// </summary>
   internal static unsafe void ProxyRoot_set_client_session(OMS.ProxyRoot* self, OMS.ClientSession* session_ptr)
   {
      *(OMS.ClientSession**)((byte*)self + 220) = session_ptr;
   }


   internal static unsafe OMS.ClientSession* ProxyRoot_get_client_session(OMS.ProxyRoot* self)
   {
      return *(OMS.ClientSession**)((byte*)self + 220);
   }


   /// <summary>
   /// The aid is the int at offset 116, read back as uint.
   /// </summary>
   internal static unsafe uint AttributeType_get_aid(OMS.AttributeType* self)
   {
      return (uint)(*(int*)((byte*)self + 116));
   }


   /// <summary>
   /// AttributeType pointers are used as Type pointers, so this test and the ones below read the
   /// shared bitset at offset 108.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool ckz(OMS.AttributeType* self)
   {
      return Type_has_flag((OMS.Type*)self, 8192);
   }


   internal static unsafe int cla(OMS.AttributeType* self) => -2;


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool clb(OMS.AttributeType* self)
   {
      return Type_has_flag((OMS.Type*)self, 16384);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool clc(OMS.AttributeType* self)
   {
      return Type_has_flag((OMS.Type*)self, 32768);
   }


   /// <summary>
   /// Returns the pointer stored at offset 8, with no null check.
   /// </summary>
   internal static unsafe OMS._LIDAddress* AddressResolveList_get_first_address(OMS.AddressResolveList* self)
   {
      return *(OMS._LIDAddress**)((byte*)self + 8);
   }


   /// <summary>
   /// The setter and getter overloads share the byte at offset 36; the getter treats any nonzero
   /// byte as true.
   /// </summary>
   internal static unsafe void LoginData_ota(OMS.LoginData* self, [MarshalAs(UnmanagedType.U1)] bool ota)
   {
      *(bool*)((byte*)self + 36) = ota;
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool LoginData_ota(OMS.LoginData* self)
   {
      return (*(byte*)((byte*)self + 36) != 0);
   }


   internal static unsafe long VariableType_set_soft_datatype(OMS.VariableType* self, int soft_datatype)
   {
      return 0l;
   }


   /// <summary>
   /// The VariableType tests read the same Type bitset. Bits 1 and 2, tested in clp and clq, are
   /// also tested by cmb and cmc for AssociationEnd, so a bit's meaning depends on the kind of
   /// Type.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool clk(OMS.VariableType* self)
   {
      return Type_has_flag((OMS.Type*)self, 16);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cll(OMS.VariableType* self)
   {
      return Type_has_flag((OMS.Type*)self, 32);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool clm(OMS.VariableType* self)
   {
      return Type_has_flag((OMS.Type*)self, 64);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cln(OMS.VariableType* self)
   {
      return Type_has_flag((OMS.Type*)self, 512);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool clo(OMS.VariableType* self)
   {
      return Type_has_flag((OMS.Type*)self, 256);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool clp(OMS.VariableType* self)
   {
      return Type_has_flag((OMS.Type*)self, 1);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool clq(OMS.VariableType* self)
   {
      return Type_has_flag((OMS.Type*)self, 2);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool clr(OMS.VariableType* self)
   {
      return Type_has_flag((OMS.Type*)self, 1024);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool clt(OMS.VariableType* self)
   {
      return Type_has_flag((OMS.Type*)self, 2048);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool clu(OMS.VariableType* self)
   {
      return Type_has_flag((OMS.Type*)self, 262144);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool clv(OMS.VariableType* self)
   {
      return Type_has_flag((OMS.Type*)self, 131072);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool clw(OMS.VariableType* self)
   {
      return Type_has_flag((OMS.Type*)self, 65536);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool clx(OMS.VariableType* self)
   {
      return Type_has_flag((OMS.Type*)self, 0x4000000);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cly(OMS.VariableType* self)
   {
      return Type_has_flag((OMS.Type*)self, 0x8000000);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool clz(OMS.VariableType* self)
   {
      return Type_has_flag((OMS.Type*)self, 0x20000000);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cma(OMS.VariableType* self)
   {
      return Type_has_flag((OMS.Type*)self, 524288);
   }


   /// <summary>
   /// The AssociationEnd flag tests use the same Type bitset at offset 108 as the VariableType
   /// tests above.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cmb(OMS.AssociationEnd* self)
   {
      return Type_has_flag((OMS.Type*)self, 1);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cmc(OMS.AssociationEnd* self)
   {
      return Type_has_flag((OMS.Type*)self, 2);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cme(OMS.AssociationEnd* self)
   {
      return Type_has_flag((OMS.Type*)self, 32);
   }


   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cmf(OMS.AssociationEnd* self)
   {
      return Type_has_flag((OMS.Type*)self, 64);
   }
}
