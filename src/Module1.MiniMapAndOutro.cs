/*
 * Draws a mini map from values read at fixed offsets, lazily builds one shared outro state, steps
 * that state, and copies runs of 28-byte string elements. DrawMiniMap reads everything from the
 * mini map block and makes seven ctb calls: one base draw, then six draws whose positions are
 * computed from stored coordinates. GetOutroState keeps its result in the static outroState, so
 * later calls return the same object. CopyRange assigns one element at a time through AssignString
 * and returns where the copy ends.
 */
using System.Runtime.CompilerServices;
using std;

internal partial class Module1
{
    internal unsafe static void DrawMiniMap(CMiniMap* miniMap, CGameClass* game)
    {
        // The base draw takes its second argument from the int table at offset 80, indexed by the
        // int at offset 100. It is placed at the ints at 124 and 128, with the floats at 112 and
        // 116.
        ctb(*(int*)((byte*)miniMap + 132), *(int*)(*(int*)((byte*)miniMap + 100) * 4 + (byte*)miniMap + 80), *(int*)((byte*)miniMap + 124), *(int*)((byte*)miniMap + 128), *(float*)((byte*)miniMap + 112), *(float*)((byte*)miniMap + 116), 0, 0f, 0f, 0f, uint.MaxValue);
        // Each of the six calls takes a float pair, starting with 8 and 12 and ending with 48 and
        // 52. It multiplies the pair by the floats at 104 and 108, adds the ints at 124 and 128,
        // and subtracts the float at 120, which is also passed twice. For example, 10 * 0.5 + 100
        // - 4 gives 101, and the int cast truncates toward zero.
        ctb(*(int*)((byte*)miniMap + 132), *(int*)((byte*)miniMap + 56), (int)((double)*(float*)((byte*)miniMap + 8) * (double)(*(float*)((byte*)miniMap + 104)) + (float)(*(int*)((byte*)miniMap + 124)) - *(float*)((byte*)miniMap + 120)), (int)((double)*(float*)((byte*)miniMap + 12) * (double)(*(float*)((byte*)miniMap + 108)) + (float)(*(int*)((byte*)miniMap + 128)) - *(float*)((byte*)miniMap + 120)), *(float*)((byte*)miniMap + 120), *(float*)((byte*)miniMap + 120), 0, 0f, 0f, 0f, uint.MaxValue);
        ctb(*(int*)((byte*)miniMap + 132), *(int*)((byte*)miniMap + 60), (int)((double)*(float*)((byte*)miniMap + 16) * (double)(*(float*)((byte*)miniMap + 104)) + (float)(*(int*)((byte*)miniMap + 124)) - *(float*)((byte*)miniMap + 120)), (int)((double)*(float*)((byte*)miniMap + 20) * (double)(*(float*)((byte*)miniMap + 108)) + (float)(*(int*)((byte*)miniMap + 128)) - *(float*)((byte*)miniMap + 120)), *(float*)((byte*)miniMap + 120), *(float*)((byte*)miniMap + 120), 0, 0f, 0f, 0f, uint.MaxValue);
        ctb(*(int*)((byte*)miniMap + 132), *(int*)((byte*)miniMap + 64), (int)((double)*(float*)((byte*)miniMap + 24) * (double)(*(float*)((byte*)miniMap + 104)) + (float)(*(int*)((byte*)miniMap + 124)) - *(float*)((byte*)miniMap + 120)), (int)((double)*(float*)((byte*)miniMap + 28) * (double)(*(float*)((byte*)miniMap + 108)) + (float)(*(int*)((byte*)miniMap + 128)) - *(float*)((byte*)miniMap + 120)), *(float*)((byte*)miniMap + 120), *(float*)((byte*)miniMap + 120), 0, 0f, 0f, 0f, uint.MaxValue);
        ctb(*(int*)((byte*)miniMap + 132), *(int*)((byte*)miniMap + 68), (int)((double)*(float*)((byte*)miniMap + 32) * (double)(*(float*)((byte*)miniMap + 104)) + (float)(*(int*)((byte*)miniMap + 124)) - *(float*)((byte*)miniMap + 120)), (int)((double)*(float*)((byte*)miniMap + 36) * (double)(*(float*)((byte*)miniMap + 108)) + (float)(*(int*)((byte*)miniMap + 128)) - *(float*)((byte*)miniMap + 120)), *(float*)((byte*)miniMap + 120), *(float*)((byte*)miniMap + 120), 0, 0f, 0f, 0f, uint.MaxValue);
        ctb(*(int*)((byte*)miniMap + 132), *(int*)((byte*)miniMap + 72), (int)((double)*(float*)((byte*)miniMap + 40) * (double)(*(float*)((byte*)miniMap + 104)) + (float)(*(int*)((byte*)miniMap + 124)) - *(float*)((byte*)miniMap + 120)), (int)((double)*(float*)((byte*)miniMap + 44) * (double)(*(float*)((byte*)miniMap + 108)) + (float)(*(int*)((byte*)miniMap + 128)) - *(float*)((byte*)miniMap + 120)), *(float*)((byte*)miniMap + 120), *(float*)((byte*)miniMap + 120), 0, 0f, 0f, 0f, uint.MaxValue);
        ctb(*(int*)((byte*)miniMap + 132), *(int*)((byte*)miniMap + 76), (int)((double)*(float*)((byte*)miniMap + 48) * (double)(*(float*)((byte*)miniMap + 104)) + (float)(*(int*)((byte*)miniMap + 124)) - *(float*)((byte*)miniMap + 120)), (int)((double)*(float*)((byte*)miniMap + 52) * (double)(*(float*)((byte*)miniMap + 108)) + (float)(*(int*)((byte*)miniMap + 128)) - *(float*)((byte*)miniMap + 120)), *(float*)((byte*)miniMap + 120), *(float*)((byte*)miniMap + 120), 0, 0f, 0f, 0f, uint.MaxValue);
    }

    internal unsafe static void RunOutroState(COutroState* state, CGameClass* game)
    {
        // On every call, dze runs before dzd on the same state.
        dze(state);
        dzd(state);
    }

    internal unsafe static COutroState* GetOutroState()
    {
        // Built once and kept. When @new returns null, outroState stays null and the next call
        // tries again.
        if (outroState == null)
        {
            // The block is 532 bytes, and the state is constructed in place inside it.
            COutroState* memory = (COutroState*)@new(532u);
            bool constructed = false;
            COutroState* created;
            try
            {
                if (memory != null)
                {
                    created = ConstructOutroState(memory);
                }
                else
                {
                    created = null;
                }
                // This is set on both paths, so the finally block frees the memory only when
                // ConstructOutroState threw, not when @new returned null.
                constructed = true;
            }
            finally
            {
                // If ConstructOutroState throws, the block is freed and outroState is left unset.
                if (!constructed)
                {
                    delete(memory);
                }
            }
            outroState = created;
        }
        return outroState;
    }

    internal unsafe static di* CopyRange(di* _First, di* _Last, di* _Dest)
    {
        // The end is computed before the loop advances _Dest. A span of 84 bytes holds three
        // elements, so the result is _Dest plus 84, and a partial trailing element is dropped by
        // the division.
        di* end = (di*)(((byte*)_Last - (byte*)_First) / 28 * 28 + (byte*)_Dest);
        // Copies forward one 28-byte element at a time. An empty range makes no calls and returns
        // _Dest unchanged.
        for (di* source = _First; source != _Last; source = (di*)((byte*)source + 28))
        {
            AssignString(_Dest, source);
            _Dest = (di*)((byte*)_Dest + 28);
        }
        return end;
    }
}
