// Stand-in for the parts of boost compiled into the module (format items, optional<locale>, shared
// counts, unordered's buckets, the string streams' own destructors): the members the module calls,
// over the same 32-bit layouts the module's code uses.
using System.Threading;

internal partial class Module1
{
    private static readonly uint[] primes =
    {
        5U, 11U, 17U, 29U, 37U, 53U, 67U, 79U, 97U, 131U, 193U, 257U, 389U, 521U, 769U, 1031U, 1543U, 2053U, 3079U, 6151U,
        12289U, 24593U, 49157U, 98317U, 196613U, 393241U, 786433U, 1572869U, 3145739U, 6291469U, 12582917U, 25165843U,
        50331653U, 100663319U, 201326611U, 402653189U, 805306457U, 1610612741U, 3221225473U, 4294967291U,
    };

    // format_item: its strings at +4 and +28, its optional locale at +88.
    internal static unsafe void cgr(boost.io.detail.eg* self)
    {
        cdw((boost.dn*)((byte*)self + 88));
        ccq((std.cf*)((byte*)self + 28));
        ccq((std.cf*)((byte*)self + 4));
    }

    // optional<locale> assignment: engaged flag at +0, the locale (its implementation's pointer) at +4.
    internal static unsafe void cge(boost.optional_detail.dz* self, boost.optional_detail.dz* rhs)
    {
        byte engaged = *(byte*)rhs;
        std.locale._Locimp* imp = *(std.locale._Locimp**)((byte*)rhs + 4);
        if (engaged != 0)
        {
            Interlocked.Increment(ref *(int*)((void**)imp + 1));
        }
        if (*(byte*)self != 0)
        {
            bzv((std.locale*)((byte*)self + 4));
        }
        *(byte*)self = engaged;
        if (engaged != 0)
        {
            *(std.locale._Locimp**)((byte*)self + 4) = imp;
        }
    }

    internal static unsafe void cjv(boost.optional_detail.dz* self, boost.optional_detail.dz* rhs)
    {
        cge(self, rhs);
    }

    // Shared count release: use count at +4, weak count at +8; dispose and destroy are vtable slots 1 and 2.
    internal static unsafe void cas(uint pi)
    {
        void* counted = (void*)pi;
        if (Interlocked.Decrement(ref *(int*)((byte*)counted + 4)) == 0)
        {
            ((delegate* unmanaged[Thiscall]<void*, void>)(*(void***)counted)[1])(counted);
            if (Interlocked.Decrement(ref *(int*)((byte*)counted + 8)) == 0)
            {
                ((delegate* unmanaged[Thiscall]<void*, void>)(*(void***)counted)[2])(counted);
            }
        }
    }

    // sp_counted_impl_p::dispose: deletes the owned object.
    internal static unsafe void cue(int p)
    {
        delete((void*)p);
    }

    internal static unsafe void cxf(int p)
    {
        delete((void*)p);
    }

    // The smallest prime of the list that is not below n (the last one past its end).
    internal static unsafe uint czp(uint n)
    {
        fixed (uint* first = primes)
        {
            uint* last = first + primes.Length;
            uint* bound = dau(first, last, &n, null);
            return bound == last ? last[-1] : *bound;
        }
    }

    internal static unsafe uint daj(std.cf* k)
    {
        uint seed = 0U;
        sbyte* ptr = _Myptr(k);
        for (uint i = 0U; i < *(uint*)((byte*)k + 16); i++)
        {
            seed ^= (uint)ptr[i] + 0x9e3779b9U + (seed << 6) + (seed >> 2);
        }
        return seed;
    }

    // Buckets (at +20, count at +4) hold the link before their first node; a node's value is at -48 from its
    // link, its hash at +4 after it.
    internal static unsafe void daz(boost.unordered.detail.lp* self, boost.unordered.iterator_detail.lk* result, uint hash, std.cf* k, std.lo* eq)
    {
        uint found = 0U;
        uint count = *(uint*)((byte*)self + 4);
        uint prev = *(int*)((byte*)self + 8) != 0 ? *(uint*)(*(uint*)((byte*)self + 20) + hash % count * 4U) : 0U;
        for (uint link = prev != 0U ? *(uint*)prev : 0U; link != 0U; link = *(uint*)link)
        {
            uint nodeHash = *(uint*)(link + 4U);
            if (nodeHash == hash && cpl(k, (std.cf*)(link - 48U)))
            {
                found = link - 48U;
                break;
            }
            if (nodeHash % count != hash % count)
            {
                break;
            }
        }
        *(uint*)result = found;
    }

    // num_buckets buckets and the sentinel after them, which takes over the old sentinel's list.
    internal static unsafe void dbd(boost.unordered.detail.lr* self, uint num_buckets)
    {
        uint buckets = (uint)@new((num_buckets + 1U) * 4U);
        for (uint i = 0U; i < num_buckets; i++)
        {
            *(uint*)(buckets + i * 4U) = 0U;
        }
        uint old = *(uint*)((byte*)self + 20);
        *(uint*)(buckets + num_buckets * 4U) = old != 0U ? *(uint*)(old + *(uint*)((byte*)self + 4) * 4U) : 0U;
        if (old != 0U)
        {
            dat(self);
        }
        *(uint*)((byte*)self + 20) = buckets;
        *(uint*)((byte*)self + 4) = num_buckets;
        dbg(self);
    }

    // Places the node after prev in its bucket; returns the link to go on from.
    internal static unsafe boost.unordered.detail.ptr_bucket* dbf(boost.unordered.detail.lr* self, boost.unordered.detail.ptr_bucket* prev)
    {
        uint link = *(uint*)prev;
        uint* bucket = (uint*)(*(uint*)((byte*)self + 20) + *(uint*)(link + 4U) % *(uint*)((byte*)self + 4) * 4U);
        if (*bucket == 0U)
        {
            *bucket = (uint)prev;
            return (boost.unordered.detail.ptr_bucket*)link;
        }
        *(uint*)prev = *(uint*)link;
        *(uint*)link = *(uint*)*bucket;
        *(uint*)*bucket = link;
        return prev;
    }

    // The string streams' own destructors get their virtual base; the string buffer (64 bytes, 72 with
    // its allocator and padding) stands just before it.
    internal static unsafe void cpp(std.ep* self)
    {
        cpu((std.et*)((byte*)self - 72));
    }

    internal static unsafe void czg(std.cy* self)
    {
        cpu((std.et*)((byte*)self - 72));
    }

    internal static unsafe void dft(std.cw* self)
    {
        cpu((std.et*)((byte*)self - 72));
    }

    internal static unsafe void dgk(std.kx* self)
    {
        cpu((std.et*)((byte*)self - 72));
    }

    // basic_oaltstringstream holds its buffer through a shared_ptr at the start of the object (24 bytes before its virtual base).
    internal static unsafe void cjn(boost.io.cd* self)
    {
        uint counter = *(uint*)((byte*)self - 20);
        if (counter != 0U)
        {
            cas(counter);
        }
    }
}
