/*
 * Provides low-level helpers that work on the raw memory of game objects by byte offset: text
 * scanning, plain field setters and getters, array helpers for pointer, triangle, string and
 * sound-file elements, and screen-state handlers that take the shared game object. Screen states
 * are kept in static fields, created on first request and reused after that, while the Create
 * factories allocate a new object on every call. Handlers share state mainly through fields of the
 * game object, such as the flag word at offset 40 and the int at offset 2372 that some menus reset
 * and UpdateOptionsLayout reads. The size, lookup and tidy helpers read a container's storage
 * pointers from word indices 1 and 2, and the tidy helpers also clear index 3.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Returns null for a null pointer or an empty string, not the pointer itself, so callers must
    /// treat null as end of input. Otherwise it skips isspace characters plus '\n' and '\r', and
    /// returns the first other byte or the terminator.
    /// </summary>
    internal static unsafe sbyte* SkipWhiteSpace(sbyte* p, TiXmlEncoding encoding)
    {
        if (p != null && *p != 0)
        {
            if (encoding == TiXmlEncoding.TIXML_ENCODING_UTF8)
            {
                while (*p != 0)
                {
                    byte* bytes = (byte*)p;

                    // In UTF-8 mode, three fixed 3-byte sequences are skipped as if they were
                    // whitespace, the first being the UTF-8 byte order mark. They may appear
                    // anywhere among the spaces: space, EF BB BF, tab, 'a' stops at 'a'.
                    if (bytes[0] == 0xef && bytes[1] == 0xbb && bytes[2] == 0xbf)
                    {
                        p += 3;
                        continue;
                    }
                    else if (bytes[0] == 0xef && bytes[1] == 0xbf && bytes[2] == 0xbe)
                    {
                        p += 3;
                        continue;
                    }
                    else if (bytes[0] == 0xef && bytes[1] == 0xbf && bytes[2] == 0xbf)
                    {
                        p += 3;
                        continue;
                    }

                    sbyte c = *p;

                    if (isspace((byte)c) != 0 || c == '\n' || c == '\r')
                    {
                        p++;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            else
            {
                // Other encodings skip single whitespace bytes only, so the three-byte sequences
                // are not recognised here and they stop the scan.
                while (*p != 0 && (isspace((byte)*p) != 0 || *p == '\n' || *p == '\r'))
                {
                    p++;
                }
            }

            return p;
        }

        return null;
    }

    /// <summary>
    /// Returns true only when every byte of endTag matches consecutive bytes at p before either
    /// string ends. Reaching p's terminator first gives false. Example: p "&lt;!--x" with endTag
    /// "&lt;!--" matches four bytes and returns true, while p "&lt;!" ends early and returns false.
    /// A null or empty p always gives false, and an empty endTag with a non-empty p gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StartsWith(sbyte* p, sbyte* endTag, [MarshalAs(UnmanagedType.U1)] bool ignoreCase, TiXmlEncoding encoding)
    {
        if (p != null && *p != 0)
        {
            sbyte* q = p;

            // Any mismatch stops the walk while endTag is not yet at its terminator, and the check
            // after the loop turns that into false.
            if (ignoreCase)
            {
                while (*endTag != 0)
                {
                    if (*q == 0)
                    {
                        break;
                    }

                    if (encoding == TiXmlEncoding.TIXML_ENCODING_UTF8)
                    {
                        if ((*q >= 128 ? *q : tolower(*q)) != (*endTag >= 128 ? *endTag : tolower(*endTag)))
                        {
                            break;
                        }
                    }
                    else if (tolower(*q) != tolower(*endTag))
                    {
                        break;
                    }

                    ++q;
                    ++endTag;
                }

                // The walk reaches endTag's terminator only if there was no mismatch and p did not
                // end first.
                if (*endTag == 0)
                {
                    return true;
                }
            }
            else
            {
                // Compares bytes exactly, with the same stopping rules as the case-insensitive
                // loop.
                while (*endTag != 0)
                {
                    if (*q == 0)
                    {
                        break;
                    }

                    if (*q != *endTag)
                    {
                        break;
                    }

                    ++q;
                    ++endTag;
                }

                if (*endTag == 0)
                {
                    return true;
                }
            }

            return false;
        }

        return false;
    }

    /// <summary>
    /// Zeroes the first twelve 4-byte words of the plane and returns the same pointer, so calls can
    /// be chained. The first four words are cleared as ints and the rest as floats. Both give
    /// all-zero bits, so the order and types of the stores do not change the result.
    /// </summary>
    internal static unsafe CD3DPlane* InitPlane(CD3DPlane* self)
    {
        int* words = (int*)self;
        words[0] = 0;
        words[1] = 0;
        words[3] = 0;
        words[2] = 0;

        float* values = (float*)self;
        values[8] = 0f;
        values[7] = 0f;
        values[6] = 0f;
        values[5] = 0f;
        values[4] = 0f;
        values[11] = 0f;
        values[10] = 0f;
        values[9] = 0f;
        return self;
    }

    /// <summary>
    /// Has an empty body, so no cleanup is done for a plane.
    /// </summary>
    internal static unsafe void DestroyPlane(CD3DPlane* self)
    {
    }

    internal static unsafe void SetBaseMaterial(CBase* self, _D3DMATERIAL9* m)
    {
        // A null material leaves the stored material pointer unchanged rather than clearing it.
        if (m != null)
        {
            *(_D3DMATERIAL9**)((byte*)self + 92) = m;
        }
    }

    internal static unsafe void SetBaseID(CBase* self, int nID)
    {
        *(int*)((byte*)self + 8) = nID;
    }

    internal static unsafe float GetBoxHeight(CBoundingBox* self)
    {
        return *(float*)((byte*)self + 36);
    }

    internal static unsafe int dmx(CGameClass* self)
    {
        return *(int*)((byte*)self + 2224);
    }

    /// <summary>
    /// Loads the animation embedded at offset 124 of the power-up. On success it sets the byte flag
    /// at offset 141 to 1 and returns 1. On failure it returns 0 and leaves the flag as it was, so
    /// an earlier successful load stays marked.
    /// </summary>
    internal static unsafe int LoadPowerUpAnimation(CPowerUp* self, string szFileName)
    {
        var retval = LoadAnimation((CAnimation*)((byte*)self + 124), szFileName);

        if (retval)
        {
            *((sbyte*)self + 141) = 1;
            return 1;
        }

        return 0;
    }

    internal static unsafe float dmz(CPowerUp* self)
    {
        return *(float*)((byte*)self + 116);
    }

    internal static unsafe float dna(CPowerUp* self)
    {
        return *(float*)((byte*)self + 120);
    }

    /// <summary>
    /// dnb, dnc, dnd and dne each store one int into consecutive 4-byte fields at offsets 100, 104,
    /// 108 and 112. dmz and dna read the floats that follow them, at 116 and 120.
    /// </summary>
    internal static unsafe void dnb(CPowerUp* self, int n)
    {
        *(int*)((byte*)self + 100) = n;
    }

    internal static unsafe void dnc(CPowerUp* self, int n)
    {
        *(int*)((byte*)self + 104) = n;
    }

    internal static unsafe void dnd(CPowerUp* self, int n)
    {
        *(int*)((byte*)self + 108) = n;
    }

    internal static unsafe void dne(CPowerUp* self, int n)
    {
        *(int*)((byte*)self + 112) = n;
    }

    /// <summary>
    /// Frees the block held in word 1 if there is one, then clears words 1 to 3 so the container
    /// reads as empty. After that, GetAnimVectorSize returns 0 because word 1 is zero.
    /// </summary>
    internal static unsafe void TidyAnimVector(std.iu* self)
    {
        var ptr = ((uint*)self)[1];

        if (ptr != 0)
        {
            delete(ptr);
        }

        ((uint*)self)[1] = 0;
        ((uint*)self)[2] = 0;
        ((uint*)self)[3] = 0;
    }

    /// <summary>
    /// The count is the byte distance from word 1 to word 2 divided by the 4-byte slot size, which
    /// is the shift by 2. Example: words 0x2000 and 0x200C are 12 bytes apart, so the count is 3. A
    /// zero word 1 gives 0 without reading word 2.
    /// </summary>
    internal static unsafe uint GetAnimVectorSize(std.iu* self)
    {
        uint first = ((uint*)self)[1];
        int count;

        if (first == 0u)
        {
            count = 0;
        }
        else
        {
            count = (((int*)self)[2] - (int)first) >> 2;
        }

        return (uint)count;
    }

    /// <summary>
    /// Writes the 4-byte value at _Val into _Count consecutive slots from _Ptr and returns the slot
    /// just past the last one written. With _Count 0 nothing is written and _Ptr comes back. The
    /// destination must hold _Count slots, and self is not read.
    /// </summary>
    internal static unsafe CAnimation.tAnim** FillAnims(std.iu* self, CAnimation.tAnim** _Ptr, uint _Count, CAnimation.tAnim** _Val)
    {
        uint remaining = _Count;
        CAnimation.tAnim** dest = _Ptr;

        while (remaining > 0u)
        {
            *(int*)dest = *(int*)_Val;
            dest = (CAnimation.tAnim**)((byte*)dest + 4);
            remaining--;
        }

        return (CAnimation.tAnim**)((byte*)_Ptr + _Count * 4u);
    }

    /// <summary>
    /// count is not used; the whole block at _Ptr is released with delete.
    /// </summary>
    internal static unsafe void DeallocateAnims(std.iv* self, CAnimation.tAnim** _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static unsafe CAnimation.tAnim** CopyAnims(std.iu* self, CAnimation.tAnim** _First, CAnimation.tAnim** _Last, CAnimation.tAnim** _Ptr)
    {
        // Counts the 4-byte slots in [_First, _Last). memmove_s is used, so a source and
        // destination that overlap are still copied correctly.
        uint count = (uint)(((byte*)_Last - (byte*)_First) >> 2);
        var byteCount = (int)count * 4;
        // The returned pointer is one past the last destination slot. Example: 3 slots copied to
        // _Ptr return _Ptr plus 12 bytes.
        CAnimation.tAnim** end = (CAnimation.tAnim**)((byte*)_Ptr + byteCount);

        // An empty range skips the copy and returns _Ptr unchanged.
        if (count > 0u)
        {
            memmove_s(_Ptr, (uint)byteCount, _First, (uint)byteCount);
        }

        return end;
    }

    /// <summary>
    /// Places the range so that it ends exactly at _Dest and returns where it begins. Example: 3
    /// pointers take 12 bytes, so the start is 12 bytes below _Dest. Because memmove_s handles
    /// overlap, source and destination may lie in the same buffer.
    /// </summary>
    internal static unsafe CAnimation.tAnim** CopyAnimsBackward(CAnimation.tAnim** _First, CAnimation.tAnim** _Last, CAnimation.tAnim** _Dest)
    {
        var count = (int)(((byte*)_Last - (byte*)_First) >> 2);
        var byteCount = count * 4;
        var start = (CAnimation.tAnim**)((byte*)_Dest - byteCount);

        if (count > 0)
        {
            memmove_s(start, (uint)byteCount, _First, (uint)byteCount);
        }

        return start;
    }

    /// <summary>
    /// Reads floats 5 to 7 as a centre and 8 to 10 as full extents. It writes minimum corners to
    /// floats 14 to 16 and maximum corners to 17 to 19, each being the centre minus or plus half an
    /// extent. Float 20 becomes the length of the X and Z half-extents only, ignoring height.
    /// Example: extents 4 and 6 give halves 2 and 3, so float 20 = sqrt(4 + 9) ≈ 3.606.
    /// </summary>
    internal static unsafe void ComputeBoxBounds(CBoundingBox* self)
    {
        float* box = (float*)self;

        double halfWidth = box[8] * 0.5;
        float x1 = (float)(box[5] - halfWidth);
        box[14] = x1;
        float x2 = (float)(box[5] + halfWidth);
        box[17] = x2;

        double halfHeight = box[9] * 0.5;
        box[15] = (float)(box[6] - halfHeight);
        box[18] = (float)(box[6] + halfHeight);

        double halfDepth = box[10] * 0.5;
        float z1 = (float)(box[7] - halfDepth);
        box[16] = z1;
        float z2 = (float)(box[7] + halfDepth);
        box[19] = z2;

        // The half-widths are recomputed from the stored corners, after float rounding, rather
        // than from floats 8 and 10. They can therefore differ from those halves in the last bits.
        float halfX = (float)(((double)x2 - (double)x1) * 0.5);
        float halfZ = (float)(((double)z2 - (double)z1) * 0.5);
        // Each square is rounded to float before the sum, and the sum is rounded again before the
        // square root.
        box[20] = (float)Math.Sqrt((double)(float)((double)(float)((double)halfX * halfX) + (double)(float)((double)halfZ * halfZ)));
    }

    /// <summary>
    /// Applies the same clearing rule as TidyAnimVector to the triangle container.
    /// </summary>
    internal static unsafe void TidyTriangleVector(std.ef* self)
    {
        var ptr = ((uint*)self)[1];

        if (ptr != 0)
        {
            delete(ptr);
        }

        ((uint*)self)[1] = 0;
        ((uint*)self)[2] = 0;
        ((uint*)self)[3] = 0;
    }

    /// <summary>
    /// Each triangle takes 36 bytes, so the count is the span between words 1 and 2 divided by 36.
    /// Example: a 72-byte span holds 2 triangles.
    /// </summary>
    internal static unsafe uint GetTriangleVectorSize(std.ef* self)
    {
        var ptr = ((uint*)self)[1];

        if (ptr == 0)
        {
            return 0u;
        }

        return (uint)((((int*)self)[2] - (int)ptr) / 36);
    }

    /// <summary>
    /// An empty container, or a _Pos at or past the count, goes to _invalid_parameter_noinfo before
    /// the address is formed. The address is word 1 plus _Pos times 36. Example: _Pos 2 gives 72
    /// bytes past word 1.
    /// </summary>
    internal static unsafe CCollisionEngine.tTriangle* GetTriangleAt(std.ef* self, uint _Pos)
    {
        var ptr = ((uint*)self)[1];

        if (ptr == 0 || _Pos >= (uint)((((int*)self)[2] - (int)ptr) / 36))
        {
            _invalid_parameter_noinfo();
        }

        return (CCollisionEngine.tTriangle*)(_Pos * 36u + ((uint*)self)[1]);
    }

    /// <summary>
    /// Only the block pointer is used; count and self are ignored.
    /// </summary>
    internal static unsafe void DeallocateTriangles(std.ew* self, CCollisionEngine.tTriangle* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static unsafe void dpk(CAttractState* self, CGameClass* game)
    {
    }

    /// <summary>
    /// Sets bit 16 of the flag word at game offset 40 and keeps its other bits. This happens before
    /// the two calls that take handles stored in the game at offsets 8, 24 and 2256.
    /// </summary>
    internal static unsafe void dpn(CAttractState* self, CGameClass* game)
    {
        *(int*)((byte*)game + 40) |= 16;
        cpm(*(int*)((byte*)game + 8), 0, 0, 0);
        cvm(*(int*)((byte*)game + 24), *(int*)((byte*)game + 2256), 0u);
    }

    internal static unsafe void dpr(CCredits* self, CGameClass* game)
    {
        ctc(*(int*)((byte*)game + 28), *(int*)((byte*)self + 8));
        cuh(*(int*)((byte*)game + 16), *(int*)((byte*)game + 2296));
    }

    internal static unsafe void dpu(CExitState* self, CGameClass* game)
    {
    }

    /// <summary>
    /// Always returns true; the exit state's other three handlers are empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpv(CExitState* self, CGameClass* game)
    {
        return true;
    }

    internal static unsafe void dpw(CExitState* self, CGameClass* game)
    {
    }

    internal static unsafe void dpx(CExitState* self, CGameClass* game)
    {
    }

    internal static unsafe void dpz(CGameIntroState* self, CGameClass* game)
    {
        dqe(self);
    }

    internal static unsafe void dqb(CGameIntroState* self, CGameClass* game)
    {
    }

    internal static unsafe CGameIntroState* GetGameIntroState()
    {
        if (gameIntroState == null)
        {
            CGameIntroState* memory = (CGameIntroState*)@new(544u);
            bool constructed = false;

            try
            {
                if (memory != null)
                {
                    gameIntroState = ConstructGameIntroState(memory);
                    constructed = true;
                }
                else
                {
                    gameIntroState = null;
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    delete(memory);
                }
            }
        }

        return gameIntroState;
    }

    /// <summary>
    /// Each string element takes 28 bytes. Example: an 84-byte span between words 1 and 2 holds 3
    /// strings.
    /// </summary>
    internal static unsafe uint GetStringVectorSize(std.eg* self)
    {
        var ptr = ((uint*)self)[1];

        if (ptr == 0)
        {
            return 0u;
        }

        return (uint)((((int*)self)[2] - (int)ptr) / 28);
    }

    /// <summary>
    /// Returns _Dest minus the byte span of [_First, _Last), rounded down to whole 28-byte
    /// elements; this is where the first element goes. Elements are visited from last to first.
    /// Each one is passed to eby with the slot at the same offset from _Dest as it has from _Last.
    /// Example: two strings give a start 56 bytes below _Dest.
    /// </summary>
    internal static unsafe std.di* CopyStringsBackward(std.di* _First, std.di* _Last, std.di* _Dest)
    {
        var start = (std.di*)((byte*)_Dest - ((byte*)_Last - (byte*)_First) / 28 * 28);
        var source = _Last;

        // An empty range makes no calls and returns _Dest.
        if (_First != _Last)
        {
            var distance = (int)((byte*)_Dest - (byte*)_Last);

            do
            {
                source = (std.di*)((byte*)source - 28);
                eby((std.di*)(distance + (byte*)source), source);
            }
            while (source != _First);
        }

        return start;
    }

    /// <summary>
    /// Builds a string in place at _Ptr from _Val. A null _Ptr skips construction without error. If
    /// ConstructString throws, the flag is still false, so the two-argument delete is called with
    /// the slot before the exception continues.
    /// </summary>
    internal static unsafe void ConstructStringAt(std.eo* self, std.di* _Ptr, std.di* _Val)
    {
        void* memory = _Ptr;
        var element = _Ptr;
        bool constructed = false;

        try
        {
            if (_Ptr != null)
            {
                ConstructString(_Ptr, _Val);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(element, memory);
            }
        }
    }

    internal static unsafe void dqr(CHighScore* self, CGameClass* game)
    {
        ctc(*(int*)((byte*)game + 28), *(int*)((byte*)self + 8));
        ctc(*(int*)((byte*)game + 28), *(int*)((byte*)self + 12));
    }

    /// <summary>
    /// Always returns true, whether or not any of the checked inputs occurred.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HandleHighScoreInput(CHighScore* self, CGameClass* game)
    {
        // Any one of the three checks is enough. It plays the sound, then makes the same call on
        // game as the other screens' input handlers.
        var bShouldResetInput = cqk(*(int*)((byte*)game + 20)) != 0 || cqn(*(int*)((byte*)game + 20), 7, 0) != 0 || cqn(*(int*)((byte*)game + 20), 6, 0) != 0;

        if (bShouldResetInput)
        {
            cug(*(int*)((byte*)game + 16), *(int*)((byte*)game + 2296), 0u);
            cke(game);
        }

        return true;
    }

    /// <summary>
    /// Runs two independent steps on each call and always returns true. The first is a check that
    /// can add 1000 to the int at offset 480 of the player the game points to. The second is a
    /// dispatch on the shop's option bits at offset 524.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HandleItemShopInput(CItemShopState* self, CGameClass* game)
    {
        var inputStateMachine = *(int*)((byte*)game + 20);

        if (cql(inputStateMachine, 44) != 0 || cqn(inputStateMachine, 5, 0) != 0)
        {
            // The bonus applies only when the game's int at offset 2208 is exactly 1; with any
            // other value the input is ignored.
            if (*(int*)((byte*)game + 2208) == 1)
            {
                CPlayer* player = *(CPlayer**)((byte*)game + 88);
                *(int*)((byte*)player + 480) += 1000;
            }
        }

        // The bits are tested in the order 4, 1, 2, and only the first one set is handled.
        // Example: a value of 6 calls dqz and not dra. A value with none of these bits runs
        // nothing.
        var fCurrOption = *(int*)((byte*)self + 524);

        if ((fCurrOption & 4) != 0)
        {
            dqz(self, game);
        }
        else if ((fCurrOption & 1) != 0)
        {
            drb(self, game);
        }
        else if ((fCurrOption & 2) != 0)
        {
            dra(self, game);
        }

        return true;
    }

    /// <summary>
    /// First resets the shared int at game offset 2372, the one UpdateOptionsLayout switches on. It
    /// then passes the shop's handle at offset 476 to ctc, followed by three handles spaced 60
    /// bytes apart at offsets 568, 628 and 688.
    /// </summary>
    internal static unsafe void drd(CItemShopState* self, CGameClass* game)
    {
        *(int*)((byte*)game + 2372) = 0;
        ctc(*(int*)((byte*)game + 28), *(int*)((byte*)self + 476));
        var remaining = 3u;
        var font = (byte*)self + 568;

        do
        {
            ctc(*(int*)((byte*)game + 28), *(int*)font);
            font += 60;
            remaining = remaining - 1;
        }
        while (remaining > 0u);
    }

    /// <summary>
    /// Follows the same lazy-singleton rule as GetGameIntroState, cached in itemShopState.
    /// </summary>
    internal static unsafe CItemShopState* GetItemShopState()
    {
        if (itemShopState == null)
        {
            CItemShopState* memory = (CItemShopState*)@new(736u);
            bool constructed = false;

            try
            {
                if (memory != null)
                {
                    itemShopState = ConstructItemShopState(memory);
                    constructed = true;
                }
                else
                {
                    itemShopState = null;
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    delete(memory);
                }
            }
        }

        return itemShopState;
    }

    /// <summary>
    /// Destroys the object in place as a string; its memory is not freed here.
    /// </summary>
    internal static unsafe void dru(std.je* self)
    {
        DestroyString((std.di*)self);
    }

    internal static unsafe CBase* CreateBase()
    {
        CBase* memory = (CBase*)@new(100u);
        bool constructed = false;

        try
        {
            CBase* result;

            if (memory != null)
            {
                result = ConstructBase(memory);
                constructed = true;
            }
            else
            {
                result = null;
                constructed = true;
            }

            return result;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory);
            }
        }
    }

    /// <summary>
    /// Same pattern as CreateBase; the player is returned typed as CBase*.
    /// </summary>
    internal static unsafe CBase* CreatePlayer()
    {
        CPlayer* memory = (CPlayer*)@new(992u);
        bool constructed = false;

        try
        {
            CBase* result;

            if (memory != null)
            {
                result = (CBase*)ConstructPlayer(memory);
                constructed = true;
            }
            else
            {
                result = null;
                constructed = true;
            }

            return result;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory);
            }
        }
    }

    /// <summary>
    /// Same allocation and ownership rules as CreateBase, as are the weapon, enemy and
    /// invisible-wall factories below.
    /// </summary>
    internal static unsafe CBase* CreatePowerUp()
    {
        CPowerUp* memory = (CPowerUp*)@new(200u);
        bool constructed = false;

        try
        {
            CBase* result;

            if (memory != null)
            {
                result = (CBase*)ConstructPowerUp(memory);
                constructed = true;
            }
            else
            {
                result = null;
                constructed = true;
            }

            return result;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory);
            }
        }
    }

    internal static unsafe CBase* CreateWeapon()
    {
        CWeapon* memory = (CWeapon*)@new(448u);
        bool constructed = false;

        try
        {
            CBase* result;

            if (memory != null)
            {
                result = (CBase*)ConstructWeapon(memory);
                constructed = true;
            }
            else
            {
                result = null;
                constructed = true;
            }

            return result;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory);
            }
        }
    }

    internal static unsafe CBase* CreateEnemy()
    {
        CEnemy* memory = (CEnemy*)@new(1056u);
        bool constructed = false;

        try
        {
            CBase* result;

            if (memory != null)
            {
                result = (CBase*)ConstructEnemy(memory);
                constructed = true;
            }
            else
            {
                result = null;
                constructed = true;
            }

            return result;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory);
            }
        }
    }

    internal static unsafe CBase* CreateInvisibleWall()
    {
        CInvisibleWall* memory = (CInvisibleWall*)@new(144u);
        bool constructed = false;

        try
        {
            CBase* result;

            if (memory != null)
            {
                result = (CBase*)ConstructInvisibleWall(memory);
                constructed = true;
            }
            else
            {
                result = null;
                constructed = true;
            }

            return result;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory);
            }
        }
    }

    /// <summary>
    /// Picks text and arrow positions for the menu row given by the game's int at offset 2372.
    /// Values outside 0 to 4 leave all four floats as they were. Rows 1 to 4 share text X 86 and
    /// step Y by 50 (100, 150, 200, 250), while row 0 sits at Y 50 with its own X values. Always
    /// returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UpdateOptionsLayout(COptions* self, CGameClass* game)
    {
        float* arrowX = (float*)((byte*)self + 500);
        float* arrowY = (float*)((byte*)self + 504);
        float* textX = (float*)((byte*)self + 508);
        float* textY = (float*)((byte*)self + 512);

        switch (*(int*)((byte*)game + 2372))
        {
            case 0:
                *textX = 480f;
                *textY = 50f;
                *arrowX = 768f;
                *arrowY = 50f;
                break;
            case 1:
                // Row 1 moves the arrow further right, to 495 instead of 310, when bit 1 of the
                // game's flag word at offset 40 is set; dpn sets bit 16 of this same word.
                if ((*(int*)((byte*)game + 40) & 1) != 0)
                {
                    *textX = 86f;
                    *textY = 100f;
                    *arrowX = 495f;
                    *arrowY = 100f;
                }
                else
                {
                    *textX = 86f;
                    *textY = 100f;
                    *arrowX = 310f;
                    *arrowY = 100f;
                }

                break;
            case 2:
                *textX = 86f;
                *textY = 150f;
                *arrowX = 390f;
                *arrowY = 150f;
                break;
            case 3:
                *textX = 86f;
                *textY = 200f;
                *arrowX = 485f;
                *arrowY = 200f;
                break;
            case 4:
                *textX = 86f;
                *textY = 250f;
                *arrowX = 260f;
                *arrowY = 250f;
                break;
        }

        return true;
    }

    /// <summary>
    /// Sets the shared row index at game offset 2372 to 2, passes the four consecutive option
    /// handles at offsets 484 to 496 to ctc, and clears the game int at offset 1896, which dxu also
    /// clears.
    /// </summary>
    internal static unsafe void dsq(COptions* self, CGameClass* game)
    {
        *(int*)((byte*)game + 2372) = 2;
        ctc(*(int*)((byte*)game + 28), *(int*)((byte*)self + 484));
        ctc(*(int*)((byte*)game + 28), *(int*)((byte*)self + 488));
        ctc(*(int*)((byte*)game + 28), *(int*)((byte*)self + 492));
        ctc(*(int*)((byte*)game + 28), *(int*)((byte*)self + 496));
        *(int*)((byte*)game + 1896) = 0;
    }

    /// <summary>
    /// Lazy singleton cached in options, with the same null and exception rules as
    /// GetGameIntroState.
    /// </summary>
    internal static unsafe COptions* GetOptions()
    {
        if (options == null)
        {
            COptions* memory = (COptions*)@new(544u);
            bool constructed = false;

            try
            {
                if (memory != null)
                {
                    options = ConstructOptions(memory);
                    constructed = true;
                }
                else
                {
                    options = null;
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    delete(memory);
                }
            }
        }

        return options;
    }

    /// <summary>
    /// Calls cke only when cql returns nonzero for code 25 on the input handle at game offset 20;
    /// it returns true either way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HandlePauseInput(CPauseState* self, CGameClass* game)
    {
        if (cql(*(int*)((byte*)game + 20), 25) != 0)
        {
            cke(game);
        }

        return true;
    }

    /// <summary>
    /// Lazy singleton cached in postgame.
    /// </summary>
    internal static unsafe CPostgame* GetPostgame()
    {
        if (postgame == null)
        {
            CPostgame* memory = (CPostgame*)@new(520u);
            bool constructed = false;

            try
            {
                if (memory != null)
                {
                    postgame = ConstructPostgame(memory);
                    constructed = true;
                }
                else
                {
                    postgame = null;
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    delete(memory);
                }
            }
        }

        return postgame;
    }

    /// <summary>
    /// Lazy singleton cached in pregame.
    /// </summary>
    internal static unsafe CPregame* GetPregame()
    {
        if (pregame == null)
        {
            CPregame* memory = (CPregame*)@new(640u);
            bool constructed = false;

            try
            {
                if (memory != null)
                {
                    pregame = ConstructPregame(memory);
                    constructed = true;
                }
                else
                {
                    pregame = null;
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    delete(memory);
                }
            }
        }

        return pregame;
    }

    /// <summary>
    /// dtn runs before the four ctc calls, which pass the game handle at offset 28 with the pregame
    /// handles at offsets 8, 12, 608 and 612.
    /// </summary>
    internal static unsafe void dtk(CPregame* self, CGameClass* game)
    {
        dtn(self, game);
        ctc(*(int*)((byte*)game + 28), *(int*)((byte*)self + 8));
        ctc(*(int*)((byte*)game + 28), *(int*)((byte*)self + 12));
        ctc(*(int*)((byte*)game + 28), *(int*)((byte*)self + 608));
        ctc(*(int*)((byte*)game + 28), *(int*)((byte*)self + 612));
    }

    internal static unsafe void dtw(CSelectionState* self, CGameClass* game)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dtx(CSelectionState* self, CGameClass* game)
    {
        return true;
    }

    internal static unsafe void dty(CSelectionState* self, CGameClass* game)
    {
    }

    internal static unsafe void dtz(CSelectionState* self, CGameClass* game)
    {
    }

    /// <summary>
    /// Adds nothing of its own; the whole update is the base AI state's.
    /// </summary>
    internal static unsafe void UpdateAgressiveAIState(CAgressiveAIState* self, float fElapsedTime)
    {
        UpdateBaseAIState((CBaseAIState*)self, fElapsedTime);
    }

    internal static unsafe void dut(CAgressiveAIState* self)
    {
    }

    internal static unsafe void duz(CBaseAIState* self)
    {
    }

    internal static unsafe void dvb(CBaseAIState* self)
    {
    }

    internal static unsafe void dvf(CNormalAIState* self)
    {
    }

    /// <summary>
    /// Like the aggressive state, it only forwards to the base AI update.
    /// </summary>
    internal static unsafe void UpdatePassiveAIState(CPassiveAIState* self, float fElapsedTime)
    {
        UpdateBaseAIState((CBaseAIState*)self, fElapsedTime);
    }

    internal static unsafe void dvj(CPassiveAIState* self)
    {
    }

    /// <summary>
    /// Calls dwb on four consecutive items 92 bytes apart, starting at the first byte of the HUD
    /// (offsets 0, 92, 184 and 276).
    /// </summary>
    internal static unsafe void dvw(CHUD* self)
    {
        var remaining = 4u;
        var item = (byte*)self;

        do
        {
            dwb((CHUDItem*)item);
            item += 92;
            remaining = remaining - 1;
        }
        while (remaining > 0u);
    }

    /// <summary>
    /// Sound-file records take 272 bytes each, so the count is the span between words 1 and 2
    /// divided by 272.
    /// </summary>
    internal static unsafe uint GetSoundFileVectorSize(std.dy* self)
    {
        var ptr = ((uint*)self)[1];

        if (ptr == 0)
        {
            return 0u;
        }

        return (uint)((((int*)self)[2] - (int)ptr) / 272);
    }

    /// <summary>
    /// Uses the same bounds rule as GetTriangleAt with a 272-byte stride. Example: _Pos 1 returns
    /// word 1 plus 272.
    /// </summary>
    internal static unsafe C3DSound.tFile* GetSoundFileAt(std.dy* self, uint _Pos)
    {
        var ptr = ((uint*)self)[1];

        if (ptr == 0 || _Pos >= (uint)((((int*)self)[2] - (int)ptr) / 272))
        {
            _invalid_parameter_noinfo();
        }

        return (C3DSound.tFile*)(_Pos * 272u + ((uint*)self)[1]);
    }

    /// <summary>
    /// Channel slots are 4 bytes each, so the span is shifted right by 2.
    /// </summary>
    internal static unsafe uint GetChannelVectorSize(std.dz* self)
    {
        var ptr = ((uint*)self)[1];

        if (ptr == 0)
        {
            return 0u;
        }

        return (uint)((((int*)self)[2] - (int)ptr) >> 2);
    }

    /// <summary>
    /// Uses the same fill rule as FillAnims, applied to channel slots.
    /// </summary>
    internal static unsafe FMOD.Channel** FillChannels(std.dz* self, FMOD.Channel** _Ptr, uint _Count, FMOD.Channel** _Val)
    {
        uint remaining = _Count;
        FMOD.Channel** dest = _Ptr;

        while (remaining > 0u)
        {
            *(int*)dest = *(int*)_Val;
            dest = (FMOD.Channel**)((byte*)dest + 4);
            remaining--;
        }

        return (FMOD.Channel**)((byte*)_Ptr + _Count * 4u);
    }

    /// <summary>
    /// Same as CopyAnims: an overlap-aware copy that returns one past the end of the destination,
    /// or _Ptr for an empty range.
    /// </summary>
    internal static unsafe FMOD.Channel** CopyChannels(std.dz* self, FMOD.Channel** _First, FMOD.Channel** _Last, FMOD.Channel** _Ptr)
    {
        var count = (uint)(((byte*)_Last - (byte*)_First) >> 2);
        var byteCount = (int)count * 4;
        var end = (FMOD.Channel**)((byte*)_Ptr + byteCount);

        if (count > 0u)
        {
            memmove_s(_Ptr, (uint)byteCount, _First, (uint)byteCount);
        }

        return end;
    }

    /// <summary>
    /// Same as CopyAnimsBackward: the copied block ends at _Dest and its start is returned.
    /// </summary>
    internal static unsafe FMOD.Channel** CopyChannelsBackward(FMOD.Channel** _First, FMOD.Channel** _Last, FMOD.Channel** _Dest)
    {
        var count = (int)(((byte*)_Last - (byte*)_First) >> 2);
        var byteCount = count * 4;
        var start = (FMOD.Channel**)((byte*)_Dest - byteCount);

        if (count > 0)
        {
            memmove_s(start, (uint)byteCount, _First, (uint)byteCount);
        }

        return start;
    }

    internal static unsafe void dxo(CActionMapState* self, CGameClass* game)
    {
    }

    /// <summary>
    /// Lazy singleton cached in actionMapState.
    /// </summary>
    internal static unsafe CActionMapState* GetActionMapState()
    {
        if (actionMapState == null)
        {
            CActionMapState* memory = (CActionMapState*)@new(7416u);
            bool constructed = false;

            try
            {
                if (memory != null)
                {
                    actionMapState = ConstructActionMapState(memory);
                    constructed = true;
                }
                else
                {
                    actionMapState = null;
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    delete(memory);
                }
            }
        }

        return actionMapState;
    }

    internal static unsafe void dxu(CCharacterSelectState* self, CGameClass* game)
    {
        *(int*)((byte*)game + 1896) = 0;
    }

    /// <summary>
    /// Lazy singleton cached in characterSelectState.
    /// </summary>
    internal static unsafe CCharacterSelectState* GetCharacterSelectState()
    {
        if (characterSelectState == null)
        {
            CCharacterSelectState* memory = (CCharacterSelectState*)@new(64u);
            bool constructed = false;

            try
            {
                if (memory != null)
                {
                    characterSelectState = ConstructCharacterSelectState(memory);
                    constructed = true;
                }
                else
                {
                    characterSelectState = null;
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    delete(memory);
                }
            }
        }

        return characterSelectState;
    }

    internal static unsafe void dxy(CHowToPlay* self, CGameClass* game)
    {
    }

    internal static unsafe void dxz(CHowToPlay* self, CGameClass* game)
    {
    }

    /// <summary>
    /// Works like HandleHighScoreInput but with only the first two checks; the cqn test with code 6
    /// is not made. Always returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HandleHowToPlayInput(CHowToPlay* self, CGameClass* game)
    {
        var bShouldResetInput = cqk(*(int*)((byte*)game + 20)) != 0 || cqn(*(int*)((byte*)game + 20), 7, 0) != 0;

        if (bShouldResetInput)
        {
            cug(*(int*)((byte*)game + 16), *(int*)((byte*)game + 2296), 0u);
            cke(game);
        }

        return true;
    }

    /// <summary>
    /// Passes the listener count to ecr together with the handle stored at offset 40 of the sound
    /// object.
    /// </summary>
    internal static unsafe void SetListenerCount(C3DSound* self, int nNumListener)
    {
        ecr(*(int*)((byte*)self + 40), nNumListener);
    }

    internal static unsafe void dye(CMovingObject* self, int n)
    {
        *(int*)((byte*)self + 216) = n;
    }

    internal static unsafe void dyf(CShip* self, int n)
    {
        *(int*)((byte*)self + 528) = n;
    }

    internal static unsafe void dyg(CShip* self, int n)
    {
        *(int*)((byte*)self + 532) = n;
    }

    internal static unsafe void dyh(CShip* self, int n)
    {
        *(int*)((byte*)self + 536) = n;
    }

    internal static unsafe void dyi(CShip* self, int n)
    {
        *(int*)((byte*)self + 524) = n;
    }

    /// <summary>
    /// Writes the same value to both fields, at offsets 564 and 560.
    /// </summary>
    internal static unsafe void dyj(CShip* self, int n)
    {
        *(int*)((byte*)self + 564) = n;
        *(int*)((byte*)self + 560) = n;
    }

    /// <summary>
    /// Acts on any of three inputs: cql codes 28 or 57, or cqn code 7. It calls cpm and cke, then
    /// hands the run state to ckd, so the state is ensured before ckd receives it. Always returns
    /// true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HandleLevelLoadingInput(CLevelLoadingState* self, CGameClass* game)
    {
        var inputStateMachine = *(int*)((byte*)game + 20);

        if (cql(inputStateMachine, 28) != 0 || cql(inputStateMachine, 57) != 0 || cqn(inputStateMachine, 7, 0) != 0)
        {
            cpm(*(int*)((byte*)game + 8), 0, 0, 0);
            cke(game);

            // The run state is created lazily here, like the Get singletons. If @new returns null,
            // ckd is called with null.
            if (runState == null)
            {
                CRunState* memory = (CRunState*)@new(40u);
                bool constructed = false;

                try
                {
                    if (memory != null)
                    {
                        runState = ConstructRunState(memory);
                        constructed = true;
                    }
                    else
                    {
                        runState = null;
                        constructed = true;
                    }
                }
                finally
                {
                    if (!constructed)
                    {
                        delete(memory);
                    }
                }
            }

            ckd(game, (CBaseState*)runState);
        }

        return true;
    }

    internal static unsafe void dyn(CLevelLoadingState* self, CGameClass* game)
    {
    }
}
