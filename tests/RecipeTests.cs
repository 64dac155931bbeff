/*
 * Checks how AutomationService saves, reads and deletes recipes, and which failure code each
 * rejected call returns. Each test works on a fresh database, so the name nightly is free when it
 * starts.
 */
using Selmevex.Core.Component.Automation.Implementation.Documents;
using Selmevex.Core.Component.WebService.Implementation.Connectors;
using Selmevex.Core.Component.WebService.Interfaces.Messages;
using Xunit;

namespace Tests
{
  public class RecipeTests
  {
    readonly AutomationService service = TestDatabase.CreateService();

    [Fact]
    public void SavedRecipeIsReadBackByIdAndByNameAndItsChangeIsSaved()
    {
      var recipe = new Recipe { Name = "nightly", Content = "step 1" };
      // SaveRecipe takes the recipe by ref, and the RecipeId read below is the one on the object
      // after the save.
      Assert.Equal(EMessagingFailureCode.NO_MESSAGING_FAILURE, service.SaveRecipe(ref recipe));

      Recipe byId, byName;
      Assert.Equal(EMessagingFailureCode.NO_MESSAGING_FAILURE, service.GetRecipeById(recipe.RecipeId, out byId));
      Assert.Equal("nightly", byId.Name);
      Assert.Equal("step 1", byId.Content);
      Assert.Equal(EMessagingFailureCode.NO_MESSAGING_FAILURE, service.GetRecipeByName("nightly", out byName));
      Assert.Equal(recipe.RecipeId, byName.RecipeId);

      byName.Content = "step 2";
      // The edited copy is marked dirty before the second save, and the read-back below expects
      // its new content.
      byName.IsDirty = true;
      Assert.Equal(EMessagingFailureCode.NO_MESSAGING_FAILURE, service.SaveRecipe(ref byName));
      service.GetRecipeById(recipe.RecipeId, out byId);
      Assert.Equal("step 2", byId.Content);
    }

    [Fact]
    public void TakenNameMissingNameAndUnknownNameGiveTheirCodes()
    {
      var first = new Recipe { Name = "nightly" };
      var second = new Recipe { Name = "nightly" };
      var unnamed = new Recipe();
      service.SaveRecipe(ref first);

      // A second recipe with a name already saved is refused, and one with no name fails to save.
      Assert.Equal(EMessagingFailureCode.RECIPE_NAME_NOT_UNIQUE, service.SaveRecipe(ref second));
      Assert.Equal(EMessagingFailureCode.RECIPE_SAVE_FAILED, service.SaveRecipe(ref unnamed));

      Recipe missing;
      Assert.Equal(EMessagingFailureCode.RECIPE_NOT_SAVED, service.GetRecipeByName("weekly", out missing));
      Assert.Null(missing);
    }

    [Fact]
    public void DeletedRecipeIsGoneAndCannotBeDeletedAgain()
    {
      var recipe = new Recipe { Name = "nightly" };
      service.SaveRecipe(ref recipe);

      // After a delete the id reads as never saved, and deleting the same recipe again fails.
      Assert.Equal(EMessagingFailureCode.NO_MESSAGING_FAILURE, service.DeleteRecipe(recipe));
      Recipe deleted;
      Assert.Equal(EMessagingFailureCode.RECIPE_NOT_SAVED, service.GetRecipeById(recipe.RecipeId, out deleted));
      Assert.Equal(EMessagingFailureCode.RECIPE_DELETE_FAILED, service.DeleteRecipe(recipe));
    }
  }
}
