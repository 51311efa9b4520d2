// The editor page: contents sent in as EquationEditorView.SendMathML sends them go back to the
// service proxy's OnSubmit when OK is clicked.
const test = require("node:test");
const assert = require("node:assert");
const fs = require("node:fs");
const path = require("node:path");
const { JSDOM } = require("jsdom");

// Escapes as HttpUtility.JavaScriptStringEncode does the characters these strings hold.
function javaScriptStringEncode(text) {
    return text.replace(/[\\"]/g, "\\$&").replace(/</g, "\\u003c").replace(/>/g, "\\u003e");
}

test("contents sent into the page come back through OK", () => {
    const page = fs.readFileSync(path.join(__dirname, "../src/Resources/ClientApp/math-editor/index.html"), "utf8");
    const { window } = new JSDOM(page, { runScripts: "dangerously" });
    let submitted;
    window.external.OnSubmit = (...args) => { submitted = args; };

    const contents = ["<math><mi>x</mi><mo>=</mo><mtext>\"\\\"</mtext></math>", "say \"x\"", "C:\\x > y"];
    const [mathml, tip, altText] = contents.map(javaScriptStringEncode);
    window.eval("app.SendDisplayContents(\"" + mathml + "\",\"" + tip + "\",\"" + altText + "\")");
    window.document.getElementById("ok").click();

    assert.deepStrictEqual(submitted, contents);
});
