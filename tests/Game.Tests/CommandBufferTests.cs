/*
 * Drives CommandBuffer from Lua and checks what it records. The constructor resets the engine
 * loop, opens a new Lua state, sets C# objects as Lua globals and creates the buffer in Lua as cb,
 * which Buffer reads back. One test checks the name, size, clearing and the error for an unmatched
 * call. The other checks which overload each call reached, by the arguments stored per command.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.Rendering;
using Xunit;

/// <summary>
/// xUnit runs the tests of one collection one at a time; the constructor resets static engine
/// state.
/// </summary>
[Collection("Engine")]
public class CommandBufferTests : IDisposable
{
    readonly LuaState m_lua;
    readonly Texture2D m_tex = new Texture2D(8, 8) { name = "src" };
    readonly Material m_mat = new Material(Shader.Find("Hidden/Blur"));

    public CommandBufferTests()
    {
        EngineLoop.Reset();
        m_lua = GameLua.Start("");
        m_lua["tex"] = m_tex;
        m_lua["mat"] = m_mat;
        m_lua["rt"] = new RenderTargetIdentifier(3);
        m_lua["rt2"] = new RenderTargetIdentifier(BuiltinRenderTextureType.CameraTarget);
        m_lua["v1"] = new Vector4(1, 2, 3, 4);
        m_lua["v2"] = new Vector4(5, 6, 7, 8);
        m_lua["scale"] = new Vector2(2, 2);
        m_lua["offset"] = new Vector2(5, 6);
        m_lua["white"] = Color.white;
        m_lua["renderer"] = new GameObject("quad").AddComponent<MeshRenderer>();
        m_lua.DoString("cb = UnityEngine.Rendering.CommandBuffer.New()");
    }

    public void Dispose()
    {
        m_lua.Dispose();
    }

    CommandBuffer Buffer { get { return (CommandBuffer)m_lua["cb"]; } }

    [Fact]
    public void LuaRecordsCommandsThroughTheWrapAndClearsThem()
    {
        m_lua.DoString(@"
            cb.name = 'blur'
            local empty = cb.sizeInBytes
            cb:GetTemporaryRT(3, 256, 128, 0)
            cb:Blit(tex, rt)
            cb:Blit(rt, rt2, mat)
            cb:SetGlobalFloat('_Strength', 0.5)
            cb:SetGlobalVectorArray('_Offsets', { v1, v2 })
            cb:DrawRenderer(renderer, mat)
            cb:ReleaseTemporaryRT(3)
            r_name, r_empty, r_grown = cb.name, empty, cb.sizeInBytes
            cb:Clear()
            cleared = cb.sizeInBytes");

        Assert.Equal("blur", m_lua["r_name"]);
        Assert.Equal(0.0, m_lua["r_empty"]);
        // Seven commands were recorded before this read, so the size must pass 7 * 4 = 28; values
        // read from Lua come back as boxed doubles, hence 0.0 above.
        Assert.True((double)m_lua["r_grown"] > 7 * 4);
        Assert.Equal(0.0, m_lua["cleared"]);
        Assert.Empty(Buffer.commands);
        // Blit with one argument fits no overload, and the error names the method.
        var ex = Assert.Throws<LuaException>(() => m_lua.DoString("cb:Blit(tex)"));
        Assert.Contains("UnityEngine.Rendering.CommandBuffer.Blit", ex.Message);
    }

    [Fact]
    public void WrapPicksTheOverloadByArgumentTypesAndCount()
    {
        m_lua.DoString(@"
            cb:Blit(tex, rt)
            cb:Blit(rt, rt2)
            cb:Blit(rt, rt2, scale, offset)
            cb:SetGlobalFloat(7, 1)
            cb:SetGlobalFloat('_X', 1)
            cb:SetGlobalVectorArray(9, { v1, v2 })
            cb:ClearRenderTarget(true, false, white)
            cb:SetRenderTarget(rt, 2)
            cb:SetRenderTarget(rt, rt2)");
        List<CommandBuffer.Command> c = Buffer.commands;

        Assert.Same(m_tex, c[0].args[0]);
        Assert.Equal(new RenderTargetIdentifier(3), c[1].args[0]);
        // The two-argument Blit stores a null material in the third slot.
        Assert.Null(c[1].args[2]);
        Assert.Equal(new Vector2(5, 6), c[2].args[3]);
        // A Lua number picked the int-id overload and was stored as int 7.
        Assert.Equal(7, c[3].args[0]);
        Assert.Equal("_X", c[4].args[0]);
        Assert.Equal(new[] { new Vector4(1, 2, 3, 4), new Vector4(5, 6, 7, 8) }, (Vector4[])c[5].args[1]);
        Assert.Equal(1f, c[6].args[3]);
        // Mip level 2 was given; the face and depth slice were filled in as CubemapFace.Unknown
        // and 0.
        Assert.Equal(new object[] { new RenderTargetIdentifier(3), 2, CubemapFace.Unknown, 0 }, c[7].args);
        Assert.Equal(new RenderTargetIdentifier(BuiltinRenderTextureType.CameraTarget), c[8].args[1]);
        Assert.Equal(9, c.Count);
    }
}
