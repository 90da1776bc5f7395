// Stand-in for the parts of the MSVC C++ library compiled into the module (std::string, the containers'
// helpers, exception copies, the facet clean-up) and the C runtime's managed atexit: the members the
// module calls, over the same 32-bit layouts the module's code uses.
using System;
using System.Threading;

internal partial class Module1
{
    // std::string: the characters inline in the first 16 bytes, or in a heap block whose pointer sits at +0
    // once the capacity (at +20) is 16 or more; the length at +16.
    internal static unsafe sbyte* _Myptr(std.cf* self)
    {
        return 16U <= *(uint*)((byte*)self + 20) ? *(sbyte**)self : (sbyte*)self;
    }

    internal static unsafe std.cf* _Eos(std.cf* self, uint _Newsize)
    {
        *(uint*)((byte*)self + 16) = _Newsize;
        _Myptr(self)[_Newsize] = 0;
        return self;
    }

    internal static unsafe void cds(std.cf* self, bool _Built, uint _Newsize)
    {
        if (_Built && 16U <= *(uint*)((byte*)self + 20))
        {
            sbyte* ptr = *(sbyte**)self;
            memmove(self, ptr, _Newsize);
            delete(ptr);
        }
        *(uint*)((byte*)self + 20) = 15U;
        _Eos(self, _Newsize);
    }

    internal static unsafe void cdu(std.ck* self, bool _Built, uint _Newsize)
    {
        if (_Built && 8U <= *(uint*)((byte*)self + 20))
        {
            char* ptr = *(char**)self;
            memmove(self, ptr, _Newsize * 2U);
            delete(ptr);
        }
        *(uint*)((byte*)self + 20) = 7U;
        *(uint*)((byte*)self + 16) = _Newsize;
        ((char*)self)[_Newsize] = '\0';
    }

    // reserve: a heap block for _Count characters when the capacity is smaller.
    internal static unsafe void cgx(std.cf* self, uint _Count)
    {
        uint size = *(uint*)((byte*)self + 16);
        if (*(uint*)((byte*)self + 20) < _Count)
        {
            // The new block holds exactly _Count characters plus the terminator. The MSVC library
            // instead rounds the capacity up and grows by at least half again.
            sbyte* ptr = (sbyte*)@new(_Count + 1U);
            memmove(ptr, _Myptr(self), size + 1U);
            cds(self, true, 0U);
            *(sbyte**)self = ptr;
            *(uint*)((byte*)self + 20) = _Count;
            *(uint*)((byte*)self + 16) = size;
        }
    }

    internal static unsafe std.cf* cdo(std.cf* self, std.cf* _Right, uint _Roff, uint _Count)
    {
        // No check that _Roff is within _Right's length. The MSVC library throws out_of_range in
        // that case, but here the subtraction wraps.
        uint size = *(uint*)((byte*)_Right + 16) - _Roff;
        return cdo(self, _Myptr(_Right) + _Roff, _Count < size ? _Count : size);
    }

    internal static unsafe std.cf* cdo(std.cf* self, sbyte* _Ptr, uint _Count)
    {
        cgx(self, _Count);
        memmove(_Myptr(self), _Ptr, _Count);
        return _Eos(self, _Count);
    }

    internal static unsafe std.cf* cdn(std.cf* self, uint _Count, sbyte _Ch)
    {
        uint size = *(uint*)((byte*)self + 16);
        cgx(self, size + _Count);
        for (uint i = 0U; i < _Count; i++)
        {
            _Myptr(self)[size + i] = _Ch;
        }
        return _Eos(self, size + _Count);
    }

    internal static unsafe std.cf* cdn(std.cf* self, sbyte* _Ptr, uint _Count)
    {
        uint size = *(uint*)((byte*)self + 16);
        cgx(self, size + _Count);
        memmove(_Myptr(self) + size, _Ptr, _Count);
        return _Eos(self, size + _Count);
    }

    internal static unsafe std.cf* ced(std.cf* self, uint _Off)
    {
        return _Eos(self, _Off);
    }

    internal static unsafe void cdq(std.cf* self, uint _Newsize)
    {
        uint size = *(uint*)((byte*)self + 16);
        if (_Newsize <= size)
        {
            _Eos(self, _Newsize);
        }
        else
        {
            cdn(self, _Newsize - size, 0);
        }
    }

    internal static unsafe int cpg(std.cf* self, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
    {
        // No check that _Off is within the length. The MSVC library throws out_of_range for an
        // offset past the end.
        uint size = *(uint*)((byte*)self + 16) - _Off;
        uint length = _N0 < size ? _N0 : size;
        sbyte* left = _Myptr(self) + _Off;
        for (uint i = 0U; i < length && i < _Count; i++)
        {
            if (left[i] != _Ptr[i])
            {
                return (byte)left[i] < (byte)_Ptr[i] ? -1 : 1;
            }
        }
        return length < _Count ? -1 : length == _Count ? 0 : 1;
    }

    // vector<string>: room for _Count more strings (first +0, last +4, end +8).
    internal static unsafe void cmg(std.db* self, uint _Count)
    {
        uint size = (uint)(*(int*)((byte*)self + 4) - *(int*)self) / 24U;
        uint capacity = (uint)(*(int*)((byte*)self + 8) - *(int*)self) / 24U;
        if (capacity - size < _Count)
        {
            capacity = size + _Count < capacity + capacity / 2U ? capacity + capacity / 2U : size + _Count;
            std.cf* block = (std.cf*)@new(capacity * 24U);
            std.cf* last = cni(*(std.cf**)self, *(std.cf**)((byte*)self + 4), block, null, default);
            cmh(self);
            *(std.cf**)self = block;
            *(std.cf**)((byte*)self + 4) = last;
            *(std.cf**)((byte*)self + 8) = block + capacity;
        }
    }

    internal static unsafe std.cf* cni(std.cf* _First, std.cf* _Last, std.cf* _Dest, std.ec* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            cco(_Dest, _First);
        }
        return _Dest;
    }

    // A tree's head node: left, parent and right linked to itself, black, nil.
    internal static unsafe void* _Buyhead(void* node)
    {
        *(void**)node = node;
        *(void**)((byte*)node + 4) = node;
        *(void**)((byte*)node + 8) = node;
        *((byte*)node + 12) = 1;
        *((byte*)node + 13) = 1;
        return node;
    }

    internal static unsafe std.ej* cne(std.ee* self)
    {
        return (std.ej*)_Buyhead(cng(1U, null));
    }

    internal static unsafe std.du* cpj(std.dv* self)
    {
        return (std.du*)_Buyhead(cpn(1U, null));
    }

    // pair<const string, string>.
    internal static unsafe void cnk(std.dx* self, uint flags)
    {
        ccq((std.cf*)((byte*)self + 24));
        ccq((std.cf*)self);
        if ((flags & 1U) != 0U)
        {
            delete(self);
        }
    }

    // The 32-byte pair: a string and a plain 8-byte value.
    internal static unsafe void dgf(std.mw* self)
    {
        ccq((std.cf*)self);
    }

    // vector<bool>: copies the bits from _First up to _Last to _Dest; self gets _Dest's end.
    internal static unsafe std.cb* ckc(std.cb* self, std.cb _First, std.cb _Last, std.cb _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; ciq((std.bx*)&_Last, (std.bx*)&_First) > 0; chj((std.bx*)&_First, 1), chj((std.bx*)&_Dest, 1))
        {
            uint* dest = (uint*)*(uint*)&_Dest;
            uint bit = 1U << *((int*)&_Dest + 1);
            if ((*(uint*)*(uint*)&_First >> *((int*)&_First + 1) & 1U) != 0U)
            {
                *dest |= bit;
            }
            else
            {
                *dest &= ~bit;
            }
        }
        *self = _Dest;
        return self;
    }

    internal static unsafe zalnotor.kt* cqs(zalnotor.kt* self, zalnotor.kt* other) { return (zalnotor.kt*)memmove(self, other, 328U); }
    internal static unsafe zalnotor.kv* csr(zalnotor.kv* self, zalnotor.kv* other) { return (zalnotor.kv*)memmove(self, other, 328U); }
    internal static unsafe zalnotor.kw* csv(zalnotor.kw* self, zalnotor.kw* other) { return (zalnotor.kw*)memmove(self, other, 328U); }
    internal static unsafe zalnotor.ky* ctf(zalnotor.ky* self, zalnotor.ky* other) { return (zalnotor.ky*)memmove(self, other, 328U); }
    internal static unsafe zalnotor.lb* cvf(zalnotor.lb* self, zalnotor.lb* other) { return (zalnotor.lb*)memmove(self, other, 328U); }
    internal static unsafe zalnotor.lc* cvj(zalnotor.lc* self, zalnotor.lc* other) { return (zalnotor.lc*)memmove(self, other, 328U); }
    internal static unsafe zalnotor.ld* cvp(zalnotor.ld* self, zalnotor.ld* other) { return (zalnotor.ld*)memmove(self, other, 328U); }
    internal static unsafe zalnotor.le* cvq(zalnotor.le* self, zalnotor.le* other) { return (zalnotor.le*)memmove(self, other, 328U); }
    internal static unsafe zalnotor.li* dab(zalnotor.li* self, zalnotor.li* other) { return (zalnotor.li*)memmove(self, other, 328U); }

    // Deletes the node's facet (at +4) through its scalar deleting destructor.
    internal static unsafe void ddf(std._Fac_node* self)
    {
        std._Facet_base* facet = *(std._Facet_base**)((byte*)self + 4);
        ((delegate* unmanaged[Thiscall]<std._Facet_base*, uint, void*>)**(void***)facet)(facet, 1U);
    }

    internal static unsafe void ddi()
    {
        ddg(null);
    }

    internal static unsafe void _atexit_m(delegate*<void> function)
    {
        // Runs the function at process exit. ProcessExit handlers run in the order they were
        // added, whereas the C runtime runs its atexit list last-registered first.
        AppDomain.CurrentDomain.ProcessExit += (sender, e) => function();
    }

    // Deletes the implementation through its scalar deleting destructor when the last reference goes.
    internal static unsafe void bzv(std.locale* self)
    {
        std.locale._Locimp* imp = *(std.locale._Locimp**)self;
        if (imp != null && Interlocked.Decrement(ref *(int*)((void**)imp + 1)) == 0)
        {
            ((delegate* unmanaged[Thiscall]<std.locale._Locimp*, uint, void*>)**(void***)imp)(imp, 1U);
        }
    }
}
